/*
 * Piece input fields, which the MixPiece entity and MixPieceDto inherit, so they are also the
 * stored columns. ProductId is the value MixPieceAppService.GetAllListAsync filters on. DatTim and
 * the times are DateTime and cannot be null, while BldTim is a string.
 */
using System;

namespace Zalvotia.Ics.MixingPlant.Records.Dtos
{
    public class CreateUpdateMixPieceDto
    {
        public string DeviceNo { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime LastUpdateTime { get; set; }
        public Guid ProductId { get; set; }
        public string SrcId { get; set; }
        public string Product { get; set; }
        public DateTime DatTim { get; set; }
        public string Blend { get; set; }
        public string Serial { get; set; }
        public string BldTim { get; set; }
        public double PieAmnt { get; set; }
        public string Lands { get; set; }
        public string Flag { get; set; }
        public string Note { get; set; }
    }
}
