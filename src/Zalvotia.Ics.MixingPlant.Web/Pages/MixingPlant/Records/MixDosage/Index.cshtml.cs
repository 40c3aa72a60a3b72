/*
 * Page model for the dosage records page; the GET handler does no work and completes at once.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixDosage
{
    public class IndexModel : MixingPlantPageModel
    {
        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
