/*
 * Handles the device create form. The posted fields bind into ViewModel, are mapped to
 * CreateUpdateMixDeviceDto and go to IMixDeviceAppService.CreateAsync. The handler then answers
 * 204 No Content and drops the DTO that CreateAsync returns.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.Clients;
using Zalvotia.Ics.MixingPlant.Clients.Dtos;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Clients.MixDevice
{
    public class CreateModalModel : MixingPlantPageModel
    {
        private readonly IMixDeviceAppService _service;

        [BindProperty]
        public ViewModels.CreateEditMixDeviceViewModel ViewModel { get; set; }

        public CreateModalModel(IMixDeviceAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<ViewModels.CreateEditMixDeviceViewModel, CreateUpdateMixDeviceDto>(ViewModel);
            await _service.CreateAsync(dto);
            return NoContent();
        }
    }
}
