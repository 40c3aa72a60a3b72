/*
 * Dosage service that inherits CRUD from MixingPlantCrudAppService with dosage types and adds
 * GetAllListAsync for the dosages of one piece.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.Records.Dtos;
using Zalvotia.Ics.MixingPlant.EntityFrameworkCore;
using Volo.Abp.ObjectMapping;

namespace Zalvotia.Ics.MixingPlant.Records
{
    public class MixDosageAppService : MixingPlantCrudAppService<MixDosage, MixDosageDto, CreateUpdateMixDosageDto>, IMixDosageAppService
    {
        public MixDosageAppService(MixingPlantDbContext dbContext, IObjectMapper objectMapper)
            : base(dbContext, objectMapper)
        {
        }

        public virtual Task<List<MixDosageDto>> GetAllListAsync(Guid pieceId)
        {
            // Filters through the inherited predicate overload of GetListAsync. A Guid.Empty
            // argument matches dosages whose PieceId still holds the default value.
            return GetListAsync(x => x.PieceId == pieceId);
        }
    }
}
