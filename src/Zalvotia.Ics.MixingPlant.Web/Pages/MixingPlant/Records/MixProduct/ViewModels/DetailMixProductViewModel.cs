/*
 * One row of the detail modal's per-material summary: sums and a ratio computed from grouped
 * dosages, plus alert thresholds copied from a matching alert or left at 0.
 */
namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixProduct.ViewModels
{
    public class DetailMixProductViewModel
    {
        public string Material { get; set; }

        public double SumFactAmnt { get; set; }

        public double SumRecAmnt { get; set; }

        public double DiffAmnt { get; set; }

        public double FactRecRate { get; set; }

        public double AlertValue1 { get; set; }

        public double AlertValue2 { get; set; }

        public double AlertValue3 { get; set; }
    }
}
