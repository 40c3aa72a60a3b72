/*
 * Device input fields, which the MixDevice entity and MixDeviceDto both inherit.
 */
namespace Zalvotia.Ics.MixingPlant.Clients.Dtos
{
    public class CreateUpdateMixDeviceDto
    {
        public string DeviceNo { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
    }
}
