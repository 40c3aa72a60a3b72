/*
 * Base for this module's Razor page models. It makes their localizer use MixingPlantResource and
 * their ObjectMapper use the mapper registered for MixingPlantWebModule.
 */
using Zalvotia.Ics.MixingPlant.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.MixingPlant.Web.Pages
{
    public abstract class MixingPlantPageModel : AbpPageModel
    {
        protected MixingPlantPageModel()
        {
            LocalizationResourceType = typeof(MixingPlantResource);
            ObjectMapperContext = typeof(MixingPlantWebModule);
        }
    }
}
