/*
 * Stored device entity: the input fields plus a Guid Id key.
 */
using System;
using Zalvotia.Ics.MixingPlant.Clients.Dtos;

namespace Zalvotia.Ics.MixingPlant.Clients
{
    public class MixDevice : CreateUpdateMixDeviceDto
    {
        public Guid Id { get; set; }
    }
}
