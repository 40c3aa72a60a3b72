// Stand-in for ABP: no registry here serves Volo.Abp.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Volo.Abp.AspNetCore.Mvc.Localization;

public class AbpMvcDataAnnotationsLocalizationOptions
{
    public Dictionary<Assembly, Type> AssemblyResources { get; } = new();

    public void AddAssemblyResource(Type resourceType, params Assembly[] assemblies)
    {
        // With no assemblies given this registers nothing, unlike ABP, which then uses the
        // resource type's assembly.
        foreach (var assembly in assemblies) AssemblyResources[assembly] = resourceType;
    }
}
