/*
 * Dosage service contract: the shared CRUD members plus listing the dosages whose PieceId matches.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.Records.Dtos;

namespace Zalvotia.Ics.MixingPlant.Records
{
    public interface IMixDosageAppService : IMixingPlantCrudAppService<MixDosageDto, CreateUpdateMixDosageDto>
    {
        Task<List<MixDosageDto>> GetAllListAsync(Guid pieceId);
    }
}
