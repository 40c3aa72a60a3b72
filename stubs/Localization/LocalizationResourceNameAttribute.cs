// Stand-in for ABP: no registry here serves Volo.Abp.
using System;

namespace Volo.Abp.Localization;

public class LocalizationResourceNameAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}
