/*
 * Declares paired AutoMapper maps for five mixing-plant record kinds: each read DTO maps into its
 * create/edit view model, and that view model maps into the create/update DTO.
 */
using AutoMapper;
using Zalvotia.Ics.MixingPlant.Alerts.Dtos;
using Zalvotia.Ics.MixingPlant.Clients.Dtos;
using Zalvotia.Ics.MixingPlant.Records.Dtos;
using Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Alerts.MixAlert.ViewModels;
using Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Clients.MixDevice.ViewModels;
using Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixDosage.ViewModels;
using Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixPiece.ViewModels;
using Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixProduct.ViewModels;

namespace Zalvotia.Ics.MixingPlant.Web
{
    /// <summary>
    /// AutoMapper only uses these maps once this profile is added to the mapper configuration.
    /// </summary>
    public class MixingPlantWebAutoMapperProfile : Profile
    {
        public MixingPlantWebAutoMapperProfile()
        {
            // With no member setup, properties are matched by name, so renaming one side stops
            // that value from being copied.
            CreateMap<MixProductDto,
                CreateEditMixProductViewModel>();
            // Each CreateMap goes one way only, so the view-model-to-DTO direction needs its own
            // map or mapping would fail at runtime.
            CreateMap<CreateEditMixProductViewModel,
                CreateUpdateMixProductDto>();
            CreateMap<MixPieceDto,
                CreateEditMixPieceViewModel>();
            CreateMap<CreateEditMixPieceViewModel,
                CreateUpdateMixPieceDto>();
            CreateMap<MixDosageDto,
                CreateEditMixDosageViewModel>();
            CreateMap<CreateEditMixDosageViewModel,
                CreateUpdateMixDosageDto>();
            CreateMap<MixDeviceDto,
                CreateEditMixDeviceViewModel>();
            CreateMap<CreateEditMixDeviceViewModel,
                CreateUpdateMixDeviceDto>();
            CreateMap<MixAlertDto,
                CreateEditMixAlertViewModel>();
            CreateMap<CreateEditMixAlertViewModel,
                CreateUpdateMixAlertDto>();
        }
    }
}
