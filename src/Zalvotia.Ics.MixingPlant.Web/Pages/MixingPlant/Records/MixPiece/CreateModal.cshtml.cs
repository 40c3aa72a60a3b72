/*
 * Creates a mix piece from the modal form. The bound view model is mapped to
 * CreateUpdateMixPieceDto, passed to IMixPieceAppService.CreateAsync, and a 204 No Content is
 * returned.
 */
using Zalvotia.Ics.MixingPlant.Records;
using Zalvotia.Ics.MixingPlant.Records.Dtos;
using Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixPiece.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixPiece
{
    public class CreateModalModel : MixingPlantPageModel
    {
        /// <summary>
        /// Filled from the posted form only; a GET leaves it null.
        /// </summary>
        [BindProperty]
        public CreateEditMixPieceViewModel ViewModel { get; set; }

        private readonly IMixPieceAppService _service;

        public CreateModalModel(IMixPieceAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditMixPieceViewModel, CreateUpdateMixPieceDto>(ViewModel);

            await _service.CreateAsync(dto);

            // Reached only after CreateAsync completes; an exception from the service propagates
            // instead.
            return NoContent();
        }
    }
}
