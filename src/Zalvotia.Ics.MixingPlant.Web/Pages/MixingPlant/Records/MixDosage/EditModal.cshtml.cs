/*
 * Loads a dosage by Id into ViewModel on GET. On POST it maps the edited ViewModel to
 * CreateUpdateMixDosageDto, updates that Id through IMixDosageAppService and answers 204 No
 * Content.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.Records;
using Zalvotia.Ics.MixingPlant.Records.Dtos;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixDosage
{
    public class EditModalModel : MixingPlantPageModel
    {
        private readonly IMixDosageAppService _service;

        /// <summary>
        /// SupportsGet binds Id from the GET request as well, and HiddenInput renders it as a
        /// hidden form field so the POST sends it back; a missing id leaves Guid.Empty.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)] public Guid Id { get; set; }

        [BindProperty]
        public ViewModels.CreateEditMixDosageViewModel ViewModel { get; set; }

        public EditModalModel(IMixDosageAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var mixdosageDto = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<MixDosageDto, ViewModels.CreateEditMixDosageViewModel>(mixdosageDto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<ViewModels.CreateEditMixDosageViewModel, CreateUpdateMixDosageDto>(ViewModel);
            await _service.UpdateAsync(Id, dto);
            return NoContent();
        }
    }
}
