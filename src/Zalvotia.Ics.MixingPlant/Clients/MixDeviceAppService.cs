/*
 * Device service that inherits all its CRUD behaviour from MixingPlantCrudAppService with device
 * types, adding only a constructor that forwards the context and mapper.
 */
using Zalvotia.Ics.MixingPlant.Clients.Dtos;
using Zalvotia.Ics.MixingPlant.EntityFrameworkCore;
using Volo.Abp.ObjectMapping;

namespace Zalvotia.Ics.MixingPlant.Clients
{
    public class MixDeviceAppService : MixingPlantCrudAppService<MixDevice, MixDeviceDto, CreateUpdateMixDeviceDto>, IMixDeviceAppService
    {
        public MixDeviceAppService(MixingPlantDbContext dbContext, IObjectMapper objectMapper)
            : base(dbContext, objectMapper)
        {
        }
    }
}
