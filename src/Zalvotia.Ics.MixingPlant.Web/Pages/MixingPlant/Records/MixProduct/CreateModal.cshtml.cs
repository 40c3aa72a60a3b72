/*
 * Creates a mix product from the modal form. The bound view model is mapped to
 * CreateUpdateMixProductDto, passed to IMixProductAppService.CreateAsync, and a 204 No Content is
 * returned.
 */
using Zalvotia.Ics.MixingPlant.Records;
using Zalvotia.Ics.MixingPlant.Records.Dtos;
using Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixProduct.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixProduct
{
    public class CreateModalModel : MixingPlantPageModel
    {
        /// <summary>
        /// Filled from the posted form only; a GET leaves it null.
        /// </summary>
        [BindProperty]
        public CreateEditMixProductViewModel ViewModel { get; set; }

        private readonly IMixProductAppService _service;

        public CreateModalModel(IMixProductAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditMixProductViewModel, CreateUpdateMixProductDto>(ViewModel);

            await _service.CreateAsync(dto);

            // Reached only after CreateAsync completes; an exception from the service propagates
            // instead.
            return NoContent();
        }
    }
}
