/*
 * Alert service contract: the shared CRUD members typed with alert DTOs.
 */
using Zalvotia.Ics.MixingPlant.Alerts.Dtos;

namespace Zalvotia.Ics.MixingPlant.Alerts
{
    public interface IMixAlertAppService : IMixingPlantCrudAppService<MixAlertDto, CreateUpdateMixAlertDto>
    {
    }
}
