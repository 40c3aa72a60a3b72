/*
 * Handles the alert create form. The posted fields bind into ViewModel, are mapped to
 * CreateUpdateMixAlertDto and go to IMixAlertAppService.CreateAsync. The handler then answers 204
 * No Content and drops the DTO that CreateAsync returns.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.Alerts;
using Zalvotia.Ics.MixingPlant.Alerts.Dtos;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Alerts.MixAlert
{
    public class CreateModalModel : MixingPlantPageModel
    {
        private readonly IMixAlertAppService _service;

        [BindProperty]
        public ViewModels.CreateEditMixAlertViewModel ViewModel { get; set; }

        public CreateModalModel(IMixAlertAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<ViewModels.CreateEditMixAlertViewModel, CreateUpdateMixAlertDto>(ViewModel);
            await _service.CreateAsync(dto);
            return NoContent();
        }
    }
}
