/*
 * Dosage input fields, which the MixDosage entity and MixDosageDto inherit, so they are also the
 * stored columns. PieceId is the value MixDosageAppService.GetAllListAsync filters on. DateTime
 * fields cannot be null, so an omitted one holds DateTime.MinValue.
 */
using System;

namespace Zalvotia.Ics.MixingPlant.Records.Dtos
{
    public class CreateUpdateMixDosageDto
    {
        public string DeviceNo { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime LastUpdateTime { get; set; }
        public Guid PieceId { get; set; }
        public string SrcId { get; set; }
        public string Piece { get; set; }
        public string Storage { get; set; }
        public string Material { get; set; }
        public double WatFull { get; set; }
        public double RecAmnt { get; set; }
        public double PlanAmnt { get; set; }
        public double FactAmnt { get; set; }
    }
}
