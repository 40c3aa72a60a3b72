/*
 * Input shape for a product record, which through inheritance is also the full column set of the
 * MixProduct entity and of MixProductDto, as both add only Id. The object mapper copies these
 * properties by name in both directions, so renaming or removing one changes the stored table, the
 * output DTO and both maps together. The table itself comes from EnsureCreated at startup, which
 * does not alter an existing database.
 */
using System;

namespace Zalvotia.Ics.MixingPlant.Records.Dtos
{
    public class CreateUpdateMixProductDto
    {
        public string DeviceNo { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime LastUpdateTime { get; set; }
        public string SrcId { get; set; }
        public string ErpId { get; set; }
        public string Mark { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// DatTim, BegTim, EndTim, ProdTimB and ProdTimE are DateTime and cannot be null, so any of
        /// them left unset becomes DateTime.MinValue.
        /// </summary>
        public DateTime DatTim { get; set; }
        public string Attribute { get; set; }
        public string Contract { get; set; }
        public string Customer { get; set; }
        public string ProjName { get; set; }
        public string ProjType { get; set; }
        public string ProjGrade { get; set; }
        public double ProjArea { get; set; }
        public string ProjAdr { get; set; }
        public double Distance { get; set; }
        public string ConsPos { get; set; }
        public string Pour { get; set; }
        public string Variety { get; set; }
        public string BetLev { get; set; }
        public string Filter { get; set; }
        public string Freeze { get; set; }
        public string Lands { get; set; }
        public string Cement { get; set; }
        public string Stone { get; set; }
        public string BnSize { get; set; }
        public string AddLiq { get; set; }
        public string Request { get; set; }
        /// <summary>
        /// Numeric fields such as MixLast, Mete, PieCnt and TotVehs default to 0 when omitted,
        /// while string fields default to null.
        /// </summary>
        public double MixLast { get; set; }
        public string Recipe { get; set; }
        public string MorRec { get; set; }
        public double Mete { get; set; }
        public DateTime BegTim { get; set; }
        public DateTime EndTim { get; set; }
        public string Attamper { get; set; }
        public string Flag { get; set; }
        public string Note { get; set; }
        public string Vehicle { get; set; }
        public string Driver { get; set; }
        public DateTime ProdTimB { get; set; }
        public DateTime ProdTimE { get; set; }
        public double ProdMete { get; set; }
        public double MorMete { get; set; }
        public int PieCnt { get; set; }
        public int TotVehs { get; set; }
        public double TotMete { get; set; }
        public string Qualitor { get; set; }
        public string Acceptor { get; set; }
        public string Operator { get; set; }
    }
}
