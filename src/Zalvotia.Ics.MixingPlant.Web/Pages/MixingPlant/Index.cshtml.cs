/*
 * Page model for the module's root page; GET only renders the view.
 */
namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant
{
    public class IndexModel : MixingPlantPageModel
    {
        public void OnGet()
        {
        }
    }
}
