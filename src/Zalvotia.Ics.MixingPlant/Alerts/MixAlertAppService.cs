/*
 * Alert service that inherits all its CRUD behaviour from MixingPlantCrudAppService with alert
 * types, adding only a constructor that forwards the context and mapper.
 */
using Zalvotia.Ics.MixingPlant.Alerts.Dtos;
using Zalvotia.Ics.MixingPlant.EntityFrameworkCore;
using Volo.Abp.ObjectMapping;

namespace Zalvotia.Ics.MixingPlant.Alerts
{
    public class MixAlertAppService : MixingPlantCrudAppService<MixAlert, MixAlertDto, CreateUpdateMixAlertDto>, IMixAlertAppService
    {
        public MixAlertAppService(MixingPlantDbContext dbContext, IObjectMapper objectMapper)
            : base(dbContext, objectMapper)
        {
        }
    }
}
