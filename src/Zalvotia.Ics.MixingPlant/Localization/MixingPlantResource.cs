/*
 * Empty marker type that names the MixingPlant localization resource, whose texts the HttpApi
 * module attaches.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.MixingPlant.Localization
{
    [LocalizationResourceName("MixingPlant")]
    public class MixingPlantResource
    {
    }
}
