/*
 * Edits one mix product. GET loads it by Id and maps the DTO into the form view model. POST maps
 * the posted view model back, updates the same Id and returns 204 No Content.
 */
using Zalvotia.Ics.MixingPlant.Records;
using Zalvotia.Ics.MixingPlant.Records.Dtos;
using Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixProduct.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixProduct
{
    public class EditModalModel : MixingPlantPageModel
    {
        /// <summary>
        /// HiddenInput renders Id into the form so the POST still carries it, and SupportsGet lets
        /// the GET bind it from the query.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public CreateEditMixProductViewModel ViewModel { get; set; }

        private readonly IMixProductAppService _service;

        public EditModalModel(IMixProductAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var dto = await _service.GetAsync(Id);

            ViewModel = ObjectMapper.Map<MixProductDto, CreateEditMixProductViewModel>(dto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditMixProductViewModel, 
                CreateUpdateMixProductDto>(ViewModel);

            await _service.UpdateAsync(Id, dto);

            return NoContent();
        }
    }
}
