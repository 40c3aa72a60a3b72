// Stand-in for ABP: no registry here serves Volo.Abp.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Localization;

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName) => this[typeof(TResource)] = new(defaultCultureName);
}
