/*
 * Stored piece entity: the input fields plus a Guid Id key.
 */
using System;
using Zalvotia.Ics.MixingPlant.Records.Dtos;

namespace Zalvotia.Ics.MixingPlant.Records
{
    public class MixPiece : CreateUpdateMixPieceDto
    {
        public Guid Id { get; set; }
    }
}
