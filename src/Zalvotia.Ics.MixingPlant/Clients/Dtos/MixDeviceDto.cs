/*
 * Output device DTO: the input fields plus the record's Guid Id.
 */
using System;

namespace Zalvotia.Ics.MixingPlant.Clients.Dtos
{
    public class MixDeviceDto : CreateUpdateMixDeviceDto
    {
        public Guid Id { get; set; }
    }
}
