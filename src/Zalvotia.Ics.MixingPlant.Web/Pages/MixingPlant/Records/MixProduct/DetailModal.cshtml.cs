/*
 * Loads one mix product for display with per-material totals: the product, its pieces, each
 * piece's dosages, then alert thresholds. Dosages are summed per material into Details. Each
 * detail takes the alert values of the first alert with the same material, or zeros when none
 * matches.
 */
using Zalvotia.Ics.MixingPlant.Alerts;
using Zalvotia.Ics.MixingPlant.Records;
using Zalvotia.Ics.MixingPlant.Records.Dtos;
using Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixProduct.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixProduct
{
    public class DetailModalModel : MixingPlantPageModel
    {
        /// <summary>
        /// SupportsGet lets this bind from the query on GET; every lookup in OnGetAsync keys off
        /// it.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public CreateEditMixProductViewModel ViewModel { get; set; }

        /// <summary>
        /// Pieces, Dosages and Details are not bound properties; OnGetAsync fills them for the
        /// view.
        /// </summary>
        public List<MixPieceDto> Pieces { get; set; }

        public List<MixDosageDto> Dosages { get; set; }

        public List<DetailMixProductViewModel> Details { get; set; }

        private readonly IMixProductAppService _service;
        private readonly IMixPieceAppService _mixPieceAppService;
        private readonly IMixDosageAppService _mixDosageAppService;
        private readonly IMixAlertAppService _mixAlertAppService;

        public DetailModalModel(IMixProductAppService service,
            IMixPieceAppService mixPieceAppService,
            IMixDosageAppService mixDosageAppService,
            IMixAlertAppService mixAlertAppService)
        {
            _service = service;
            _mixPieceAppService = mixPieceAppService;
            _mixDosageAppService = mixDosageAppService;
            _mixAlertAppService = mixAlertAppService;
        }

        public virtual async Task OnGetAsync()
        {
            var dto = await _service.GetAsync(Id);

            ViewModel = ObjectMapper.Map<MixProductDto, CreateEditMixProductViewModel>(dto);

            Pieces = await _mixPieceAppService.GetAllListAsync(Id);

            Dosages = new List<MixDosageDto>();
            // One awaited call per piece, in order, so request time grows with the piece count. No
            // pieces leaves Dosages and Details empty.
            foreach (var piece in Pieces)
            {
                Dosages.AddRange(await _mixDosageAppService.GetAllListAsync(piece.Id));
            }

            // Example: cement dosages with FactAmnt 102 and 99 and RecAmnt 100 and 100 give sums
            // 201 and 200, DiffAmnt 1 and FactRecRate 1.005.
            Details = Dosages
                .GroupBy(x => x.Material)
                .Select(item => new DetailMixProductViewModel
                {
                    Material = item.Key,
                    //计量重量
                    SumFactAmnt = item.Sum(x => x.FactAmnt),
                    //配比重量
                    SumRecAmnt = item.Sum(x => x.RecAmnt),
                    //偏差
                    DiffAmnt = item.Sum(x => x.FactAmnt - x.RecAmnt),
                    //重量比
                    FactRecRate = item.Sum(x => x.FactAmnt) / item.Sum(x => x.RecAmnt)
                }).ToList();

            // All alerts are fetched once and matched in memory for each detail.
            var alerts = await _mixAlertAppService.GetListAsync();
            foreach (var detail in Details)
            {
                var alert = alerts.FirstOrDefault(x => x.Material == detail.Material);
                // Only the first alert for a material counts; later ones with the same material
                // are ignored.
                detail.AlertValue1 = alert?.AlertValue1 ?? 0;
                detail.AlertValue2 = alert?.AlertValue2 ?? 0;
                detail.AlertValue3 = alert?.AlertValue3 ?? 0;
            }
        }
    }
}
