using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.Records.Dtos;
using Zalvotia.Ics.MixingPlant.EntityFrameworkCore;
using Volo.Abp.ObjectMapping;

namespace Zalvotia.Ics.MixingPlant.Records
{
    /// <summary>
    /// Piece service that inherits CRUD from MixingPlantCrudAppService with piece types and adds
    /// GetAllListAsync for the pieces of one product.
    /// </summary>
    public class MixPieceAppService : MixingPlantCrudAppService<MixPiece, MixPieceDto, CreateUpdateMixPieceDto>, IMixPieceAppService
    {
        public MixPieceAppService(MixingPlantDbContext dbContext, IObjectMapper objectMapper)
            : base(dbContext, objectMapper)
        {
        }

        public virtual Task<List<MixPieceDto>> GetAllListAsync(Guid productId)
        {
            // Filters through the inherited predicate overload of GetListAsync. A Guid.Empty
            // argument matches pieces whose ProductId still holds the default value.
            return GetListAsync(x => x.ProductId == productId);
        }
    }
}
