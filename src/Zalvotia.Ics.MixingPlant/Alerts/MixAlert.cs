/*
 * Stored alert entity: the input fields plus a Guid Id key.
 */
using System;
using Zalvotia.Ics.MixingPlant.Alerts.Dtos;

namespace Zalvotia.Ics.MixingPlant.Alerts
{
    public class MixAlert : CreateUpdateMixAlertDto
    {
        public Guid Id { get; set; }
    }
}
