/*
 * Loads an alert by Id into ViewModel on GET. On POST it maps the edited ViewModel to
 * CreateUpdateMixAlertDto, updates that Id through IMixAlertAppService and answers 204 No Content.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.Alerts;
using Zalvotia.Ics.MixingPlant.Alerts.Dtos;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Alerts.MixAlert
{
    public class EditModalModel : MixingPlantPageModel
    {
        private readonly IMixAlertAppService _service;

        /// <summary>
        /// SupportsGet binds Id from the GET request as well, and HiddenInput renders it as a
        /// hidden form field so the POST sends it back; a missing id leaves Guid.Empty.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)] public Guid Id { get; set; }

        [BindProperty]
        public ViewModels.CreateEditMixAlertViewModel ViewModel { get; set; }

        public EditModalModel(IMixAlertAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var mixalertDto = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<MixAlertDto, ViewModels.CreateEditMixAlertViewModel>(mixalertDto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<ViewModels.CreateEditMixAlertViewModel, CreateUpdateMixAlertDto>(ViewModel);
            await _service.UpdateAsync(Id, dto);
            return NoContent();
        }
    }
}
