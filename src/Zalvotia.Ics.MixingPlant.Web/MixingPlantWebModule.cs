/*
 * Registers the mixing plant web layer with the ABP module system: its Razor pages, localized
 * data-annotation labels, navigation menu, embedded files and AutoMapper maps.
 * PreConfigureServices adds options that must exist before MVC is built, and ConfigureServices
 * adds the rest, so the page models' ObjectMapper and localizer find what they need.
 */
using Zalvotia.Ics.MixingPlant.Localization;
using Zalvotia.Ics.MixingPlant.Web.Menus;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AutoMapper;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.MixingPlant.Web
{
    /// <summary>
    /// The listed modules are configured before this one, so their services exist when this module
    /// adds to their options.
    /// </summary>
    [DependsOn(
        typeof(MixingPlantHttpApiModule),
        typeof(AbpAspNetCoreMvcUiThemeSharedModule),
        typeof(AbpAutoMapperModule)
        )]
    public class MixingPlantWebModule : AbpModule
    {
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
            {
                // Makes Display names on view models in this assembly resolve through
                // MixingPlantResource.
                options.AddAssemblyResource(
                    typeof(MixingPlantResource),
                    typeof(MixingPlantWebModule).Assembly
                );
            });

            PreConfigure<IMvcBuilder>(mvcBuilder =>
            {
                // Without this, MVC would not discover the Razor pages compiled into this
                // assembly.
                mvcBuilder.AddApplicationPartIfNotExists(typeof(MixingPlantWebModule).Assembly);
            });
        }

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpNavigationOptions>(options =>
            {
                options.MenuContributors.Add(new MixingPlantMenuContributor());
            });

            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<MixingPlantWebModule>();
            });
            
            // Registers the mapper that MixingPlantPageModel selects through ObjectMapperContext.
            context.Services.AddAutoMapperObjectMapper<MixingPlantWebModule>();

            Configure<AbpAutoMapperOptions>(options =>
            {
                // Picks up this assembly's mapping profiles and validates their configuration.
                options.AddMaps<MixingPlantWebModule>(validate: true);
            });
            
            Configure<RazorPagesOptions>(options =>
            {
            });
        }
    }
}
