/*
 * Adds this assembly's embedded files to ABP's virtual file system and declares
 * MixingPlantResource with English as its default culture and its texts in JSON under
 * /Localization/MixingPlant.
 */
using Zalvotia.Ics.MixingPlant.Localization;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.MixingPlant
{
    [DependsOn(typeof(AbpAspNetCoreMvcModule))]
    public class MixingPlantHttpApiModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Adds this assembly's embedded resources as a file set, where virtual paths can
                // be looked up.
                options.FileSets.AddEmbedded<MixingPlantHttpApiModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources
                    .Add<MixingPlantResource>("en")
                    .AddVirtualJson("/Localization/MixingPlant");
            });
        }
    }
}
