/*
 * Product service that inherits all its CRUD behaviour from MixingPlantCrudAppService with product
 * types, adding only a constructor that forwards the context and mapper.
 */
using Zalvotia.Ics.MixingPlant.Records.Dtos;
using Zalvotia.Ics.MixingPlant.EntityFrameworkCore;
using Volo.Abp.ObjectMapping;

namespace Zalvotia.Ics.MixingPlant.Records
{
    public class MixProductAppService : MixingPlantCrudAppService<MixProduct, MixProductDto, CreateUpdateMixProductDto>, IMixProductAppService
    {
        public MixProductAppService(MixingPlantDbContext dbContext, IObjectMapper objectMapper)
            : base(dbContext, objectMapper)
        {
        }
    }
}
