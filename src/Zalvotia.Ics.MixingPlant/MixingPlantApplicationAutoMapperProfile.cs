/*
 * Declares two maps per entity: entity to output DTO for reads, and input DTO to entity for
 * writes. Each entity and each output DTO extends the same input DTO and adds only Id, so
 * properties match by name. When an input DTO maps onto an entity, Id gets no source value,
 * because the input has no Id.
 */
using AutoMapper;
using Zalvotia.Ics.MixingPlant.Alerts;
using Zalvotia.Ics.MixingPlant.Alerts.Dtos;
using Zalvotia.Ics.MixingPlant.Clients;
using Zalvotia.Ics.MixingPlant.Clients.Dtos;
using Zalvotia.Ics.MixingPlant.Records;
using Zalvotia.Ics.MixingPlant.Records.Dtos;

namespace Zalvotia.Ics.MixingPlant
{
    public class MixingPlantApplicationAutoMapperProfile : Profile
    {
        public MixingPlantApplicationAutoMapperProfile()
        {
            CreateMap<MixProduct, MixProductDto>();
            CreateMap<CreateUpdateMixProductDto, MixProduct>();
            CreateMap<MixPiece, MixPieceDto>();
            CreateMap<CreateUpdateMixPieceDto, MixPiece>();
            CreateMap<MixDosage, MixDosageDto>();
            CreateMap<CreateUpdateMixDosageDto, MixDosage>();
            CreateMap<MixDevice, MixDeviceDto>();
            CreateMap<CreateUpdateMixDeviceDto, MixDevice>();
            CreateMap<MixAlert, MixAlertDto>();
            CreateMap<CreateUpdateMixAlertDto, MixAlert>();
        }
    }
}
