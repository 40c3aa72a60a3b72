using Zalvotia.Ics.MixingPlant.Web;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MixingPlant.Web.Host
{
    [DependsOn(typeof(MixingPlantWebModule))]
    public class MixingPlantWebHostModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddAlwaysAllowAuthorization();
        }
    }
}
