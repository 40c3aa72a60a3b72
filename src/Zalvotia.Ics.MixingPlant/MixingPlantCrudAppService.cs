/*
 * Generic base for entity services: it maps DTOs to entities with IObjectMapper, stores them
 * through MixingPlantDbContext and maps results back to DTOs. Get and update both load by key
 * through GetEntityByIdAsync, so an unknown id fails the same way in each. Lists go through the
 * predicate overload of GetListAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.ObjectMapping;

namespace Zalvotia.Ics.MixingPlant
{
    public abstract class MixingPlantCrudAppService<TEntity, TDto, TCreateUpdateDto> : IMixingPlantCrudAppService<TDto, TCreateUpdateDto>
        where TEntity : class
    {
        protected MixingPlantDbContext DbContext { get; }

        protected IObjectMapper ObjectMapper { get; }

        protected MixingPlantCrudAppService(MixingPlantDbContext dbContext, IObjectMapper objectMapper)
        {
            DbContext = dbContext;
            ObjectMapper = objectMapper;
        }

        public virtual async Task<TDto> GetAsync(Guid id)
        {
            return ObjectMapper.Map<TEntity, TDto>(await GetEntityByIdAsync(id));
        }

        public virtual Task<List<TDto>> GetListAsync()
        {
            return GetListAsync(entity => true);
        }

        public virtual async Task<TDto> CreateAsync(TCreateUpdateDto input)
        {
            var entity = ObjectMapper.Map<TCreateUpdateDto, TEntity>(input);
            DbContext.Add(entity);
            await DbContext.SaveChangesAsync();
            // Mapped back only after saving, so values set on the entity while it is added and
            // saved appear in the returned DTO.
            return ObjectMapper.Map<TEntity, TDto>(entity);
        }

        public virtual async Task<TDto> UpdateAsync(Guid id, TCreateUpdateDto input)
        {
            // The input is copied onto the entity loaded by key, which the context tracks, so
            // SaveChangesAsync writes the changed columns of that row.
            var entity = ObjectMapper.Map(input, await GetEntityByIdAsync(id));
            await DbContext.SaveChangesAsync();
            return ObjectMapper.Map<TEntity, TDto>(entity);
        }

        protected async Task<TEntity> GetEntityByIdAsync(Guid id)
        {
            // FindAsync gives null for an unknown key, which becomes KeyNotFoundException before
            // any mapping or saving happens.
            return await DbContext.FindAsync<TEntity>(id) ?? throw new KeyNotFoundException($"{typeof(TEntity).Name} {id} not found.");
        }

        protected async Task<List<TDto>> GetListAsync(Expression<Func<TEntity, bool>> predicate)
        {
            return ObjectMapper.Map<List<TEntity>, List<TDto>>(await DbContext.Set<TEntity>().Where(predicate).ToListAsync());
        }
    }
}
