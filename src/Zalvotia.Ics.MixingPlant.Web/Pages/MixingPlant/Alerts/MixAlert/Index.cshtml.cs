/*
 * Backs the alert page that the menu links to; the GET handler does no work and completes at once.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Alerts.MixAlert
{
    public class IndexModel : MixingPlantPageModel
    {
        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
