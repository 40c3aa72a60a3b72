/*
 * Output alert DTO: the input fields plus the record's Guid Id.
 */
using System;

namespace Zalvotia.Ics.MixingPlant.Alerts.Dtos
{
    public class MixAlertDto : CreateUpdateMixAlertDto
    {
        public Guid Id { get; set; }
    }
}
