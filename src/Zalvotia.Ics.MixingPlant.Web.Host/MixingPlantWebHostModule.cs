/*
 * Host module that depends on the web and application modules and stores MixingPlantDbContext in
 * SQLite, using the Default connection string read from configuration.
 */
using Zalvotia.Ics.MixingPlant.EntityFrameworkCore;
using Zalvotia.Ics.MixingPlant.Web;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MixingPlant.Web.Host
{
    [DependsOn(
        typeof(MixingPlantWebModule),
        typeof(MixingPlantApplicationModule)
        )]
    public class MixingPlantWebHostModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddDbContext<MixingPlantDbContext>((services, options) =>
            {
                options.UseSqlite(services.GetRequiredService<IConfiguration>().GetConnectionString("Default"));
            });

            // Every authorization check succeeds, so no login or permission is needed.
            context.Services.AddAlwaysAllowAuthorization();
        }
    }
}
