/*
 * Handles the dosage create form. The posted fields bind into ViewModel, are mapped to
 * CreateUpdateMixDosageDto and go to IMixDosageAppService.CreateAsync. The handler then answers
 * 204 No Content and drops the DTO that CreateAsync returns.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.Records;
using Zalvotia.Ics.MixingPlant.Records.Dtos;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixDosage
{
    public class CreateModalModel : MixingPlantPageModel
    {
        private readonly IMixDosageAppService _service;

        [BindProperty]
        public ViewModels.CreateEditMixDosageViewModel ViewModel { get; set; }

        public CreateModalModel(IMixDosageAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<ViewModels.CreateEditMixDosageViewModel, CreateUpdateMixDosageDto>(ViewModel);
            await _service.CreateAsync(dto);
            return NoContent();
        }
    }
}
