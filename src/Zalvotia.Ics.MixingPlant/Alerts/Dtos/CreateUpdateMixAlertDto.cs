/*
 * Alert input fields, which the MixAlert entity and MixAlertDto both inherit.
 */
namespace Zalvotia.Ics.MixingPlant.Alerts.Dtos
{
    public class CreateUpdateMixAlertDto
    {
        public string Material { get; set; }
        public double AlertValue1 { get; set; }
        public double AlertValue2 { get; set; }
        public double AlertValue3 { get; set; }
    }
}
