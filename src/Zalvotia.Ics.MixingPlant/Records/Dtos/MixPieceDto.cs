/*
 * Output piece DTO: the input fields plus the record's Guid Id.
 */
using System;

namespace Zalvotia.Ics.MixingPlant.Records.Dtos
{
    public class MixPieceDto : CreateUpdateMixPieceDto
    {
        public Guid Id { get; set; }
    }
}
