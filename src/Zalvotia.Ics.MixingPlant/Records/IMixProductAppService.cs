/*
 * Product service contract: the shared CRUD members typed with product DTOs.
 */
using Zalvotia.Ics.MixingPlant.Records.Dtos;

namespace Zalvotia.Ics.MixingPlant.Records
{
    public interface IMixProductAppService : IMixingPlantCrudAppService<MixProductDto, CreateUpdateMixProductDto>
    {
    }
}
