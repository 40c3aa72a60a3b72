/*
 * Piece service contract: the shared CRUD members plus listing the pieces whose ProductId matches.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.Records.Dtos;

namespace Zalvotia.Ics.MixingPlant.Records
{
    public interface IMixPieceAppService : IMixingPlantCrudAppService<MixPieceDto, CreateUpdateMixPieceDto>
    {
        Task<List<MixPieceDto>> GetAllListAsync(Guid productId);
    }
}
