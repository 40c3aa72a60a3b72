/*
 * Form fields for one mixed piece: device number, creation and update times, the linked product's
 * id and name, a source id, and the piece's own date, blend, serial, amount, flag and note values.
 * Each field is labelled by its Display key, and none has a validation attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixPiece.ViewModels
{
    public class CreateEditMixPieceViewModel
    {
		[Display(Name = "MixPieceDeviceNo")]
		public string DeviceNo { get; set; }
		[Display(Name = "MixPieceCreateTime")]
		public DateTime CreateTime { get; set; }
		[Display(Name = "MixPieceLastUpdateTime")]
		public DateTime LastUpdateTime { get; set; }
		[Display(Name = "MixPieceProductId")]
		public Guid ProductId { get; set; }
		[Display(Name = "MixPieceSrcId")]
		public string SrcId { get; set; }
		[Display(Name = "MixPieceProduct")]
		public string Product { get; set; }
		[Display(Name = "MixPieceDatTim")]
		public DateTime DatTim { get; set; }
		[Display(Name = "MixPieceBlend")]
		public string Blend { get; set; }
		[Display(Name = "MixPieceSerial")]
		public string Serial { get; set; }
		/// <summary>
		/// BldTim is a string, unlike the DateTime fields above, so the form binds it as plain text
		/// with no date parsing.
		/// </summary>
		[Display(Name = "MixPieceBldTim")]
		public string BldTim { get; set; }
		[Display(Name = "MixPiecePieAmnt")]
		public double PieAmnt { get; set; }
		[Display(Name = "MixPieceLands")]
		public string Lands { get; set; }
		[Display(Name = "MixPieceFlag")]
		public string Flag { get; set; }
		[Display(Name = "MixPieceNote")]
		public string Note { get; set; }

    }
}
