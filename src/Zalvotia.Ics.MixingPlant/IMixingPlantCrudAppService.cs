/*
 * Shared contract that each entity service interface extends: get one by Guid, list all, create,
 * and update by Guid.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Zalvotia.Ics.MixingPlant
{
    public interface IMixingPlantCrudAppService<TDto, TCreateUpdateDto>
    {
        Task<TDto> GetAsync(Guid id);

        Task<List<TDto>> GetListAsync();

        Task<TDto> CreateAsync(TCreateUpdateDto input);

        Task<TDto> UpdateAsync(Guid id, TCreateUpdateDto input);
    }
}
