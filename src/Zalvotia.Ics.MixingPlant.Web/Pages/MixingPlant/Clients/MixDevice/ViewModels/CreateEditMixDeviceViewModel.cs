/*
 * Form fields for a device: number, name and remark, each labelled by its Display key; none of
 * them has a validation attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Clients.MixDevice.ViewModels
{
    public class CreateEditMixDeviceViewModel
    {
		[Display(Name = "MixDeviceDeviceNo")]
		public string DeviceNo { get; set; }
		[Display(Name = "MixDeviceName")]
		public string Name { get; set; }
		[Display(Name = "MixDeviceRemark")]
		public string Remark { get; set; }

    }
}
