/*
 * Stored product entity: the input fields plus a Guid Id key.
 */
using System;
using Zalvotia.Ics.MixingPlant.Records.Dtos;

namespace Zalvotia.Ics.MixingPlant.Records
{
    public class MixProduct : CreateUpdateMixProductDto
    {
        public Guid Id { get; set; }
    }
}
