/*
 * Page model for the mix product list page. OnGetAsync completes at once, so the page renders
 * without loading any data here.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.Records;
using Zalvotia.Ics.MixingPlant.Records.Dtos;
using Microsoft.AspNetCore.Authorization;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixProduct
{
    public class IndexModel : MixingPlantPageModel
    {
        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
