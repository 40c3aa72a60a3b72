/*
 * Form fields for an alert: a material name and three numeric alert values, each labelled by the
 * key in its Display attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Alerts.MixAlert.ViewModels
{
    public class CreateEditMixAlertViewModel
    {
		[Display(Name = "MixAlertMaterial")]
		public string Material { get; set; }
		[Display(Name = "MixAlertAlertValue1")]

		public double AlertValue1 { get; set; }
		/// <summary>
		/// The DataType hints only change how the value is shown or edited in the form; the
		/// property stays a double.
		/// </summary>
		[DataType(DataType.Duration)]
		[Display(Name = "MixAlertAlertValue2")]

		public double AlertValue2 { get; set; }
		[DataType(DataType.Currency)]
		[Display(Name = "MixAlertAlertValue3")]

		public double AlertValue3 { get; set; }

    }
}
