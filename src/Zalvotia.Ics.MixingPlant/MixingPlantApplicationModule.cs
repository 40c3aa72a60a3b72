/*
 * Application-layer module. It makes AutoMapper the object mapper, loads the AutoMapper profiles
 * found in this module's assembly (MixingPlantApplicationAutoMapperProfile among them) and
 * registers the five entity services under their interfaces.
 */
using Zalvotia.Ics.MixingPlant.Alerts;
using Zalvotia.Ics.MixingPlant.Clients;
using Zalvotia.Ics.MixingPlant.Records;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MixingPlant
{
    [DependsOn(typeof(AbpAutoMapperModule))]
    public class MixingPlantApplicationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddAutoMapperObjectMapper<MixingPlantApplicationModule>();

            Configure<AbpAutoMapperOptions>(options =>
            {
                options.AddMaps<MixingPlantApplicationModule>();
            });

            // Transient means each resolution builds a new service, and that service receives the
            // MixingPlantDbContext of the resolving scope, so services used in one request share
            // one context.
            context.Services.AddTransient<IMixProductAppService, MixProductAppService>();
            context.Services.AddTransient<IMixPieceAppService, MixPieceAppService>();
            context.Services.AddTransient<IMixDosageAppService, MixDosageAppService>();
            context.Services.AddTransient<IMixDeviceAppService, MixDeviceAppService>();
            context.Services.AddTransient<IMixAlertAppService, MixAlertAppService>();
        }
    }
}
