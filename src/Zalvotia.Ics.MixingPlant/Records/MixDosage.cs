/*
 * Stored dosage entity: the input fields plus a Guid Id key.
 */
using System;
using Zalvotia.Ics.MixingPlant.Records.Dtos;

namespace Zalvotia.Ics.MixingPlant.Records
{
    public class MixDosage : CreateUpdateMixDosageDto
    {
        public Guid Id { get; set; }
    }
}
