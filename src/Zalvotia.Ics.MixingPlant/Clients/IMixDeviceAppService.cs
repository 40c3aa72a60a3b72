/*
 * Device service contract: the shared CRUD members typed with device DTOs.
 */
using Zalvotia.Ics.MixingPlant.Clients.Dtos;

namespace Zalvotia.Ics.MixingPlant.Clients
{
    public interface IMixDeviceAppService : IMixingPlantCrudAppService<MixDeviceDto, CreateUpdateMixDeviceDto>
    {
    }
}
