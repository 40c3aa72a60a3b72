/*
 * Output product DTO: the input fields plus the record's Guid Id.
 */
using System;

namespace Zalvotia.Ics.MixingPlant.Records.Dtos
{
    public class MixProductDto : CreateUpdateMixProductDto
    {
        public Guid Id { get; set; }
    }
}
