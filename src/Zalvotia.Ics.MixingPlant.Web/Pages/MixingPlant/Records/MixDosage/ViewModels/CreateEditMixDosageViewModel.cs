/*
 * Form fields for one dosage record: device number, creation and update times, the linked piece's
 * id and name, a source id, storage, material and four amount values. Only Display attributes are
 * applied, so no annotation makes a field required or checks its range.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixDosage.ViewModels
{
    public class CreateEditMixDosageViewModel
    {
		[Display(Name = "MixDosageDeviceNo")]
		public string DeviceNo { get; set; }
		[Display(Name = "MixDosageCreateTime")]
		public DateTime CreateTime { get; set; }
		[Display(Name = "MixDosageLastUpdateTime")]
		public DateTime LastUpdateTime { get; set; }
		/// <summary>
		/// DateTime and Guid are value types, so a field left unbound keeps its default rather than
		/// null.
		/// </summary>
		[Display(Name = "MixDosagePieceId")]
		public Guid PieceId { get; set; }
		[Display(Name = "MixDosageSrcId")]
		public string SrcId { get; set; }
		[Display(Name = "MixDosagePiece")]
		public string Piece { get; set; }
		[Display(Name = "MixDosageStorage")]
		public string Storage { get; set; }
		[Display(Name = "MixDosageMaterial")]
		public string Material { get; set; }
		[Display(Name = "MixDosageWatFull")]
		public double WatFull { get; set; }
		[Display(Name = "MixDosageRecAmnt")]
		public double RecAmnt { get; set; }
		[Display(Name = "MixDosagePlanAmnt")]
		public double PlanAmnt { get; set; }
		[Display(Name = "MixDosageFactAmnt")]
		public double FactAmnt { get; set; }

    }
}
