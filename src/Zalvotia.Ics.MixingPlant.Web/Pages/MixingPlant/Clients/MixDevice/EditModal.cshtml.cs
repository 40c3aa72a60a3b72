/*
 * Loads a device by Id into ViewModel on GET. On POST it maps the edited ViewModel to
 * CreateUpdateMixDeviceDto, updates that Id through IMixDeviceAppService and answers 204 No
 * Content.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.Clients;
using Zalvotia.Ics.MixingPlant.Clients.Dtos;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Clients.MixDevice
{
    public class EditModalModel : MixingPlantPageModel
    {
        private readonly IMixDeviceAppService _service;

        /// <summary>
        /// SupportsGet binds Id from the GET request as well, and HiddenInput renders it as a
        /// hidden form field so the POST sends it back; a missing id leaves Guid.Empty.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)] public Guid Id { get; set; }

        [BindProperty]
        public ViewModels.CreateEditMixDeviceViewModel ViewModel { get; set; }

        public EditModalModel(IMixDeviceAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var mixdeviceDto = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<MixDeviceDto, ViewModels.CreateEditMixDeviceViewModel>(mixdeviceDto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<ViewModels.CreateEditMixDeviceViewModel, CreateUpdateMixDeviceDto>(ViewModel);
            await _service.UpdateAsync(Id, dto);
            return NoContent();
        }
    }
}
