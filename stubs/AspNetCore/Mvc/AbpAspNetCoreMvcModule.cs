// Stand-in for ABP: no registry here serves Volo.Abp.
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc;

public class AbpAspNetCoreMvcModule : AbpModule
{
    /// <summary>
    /// Only Razor Pages with data-annotation localization are registered here, while ABP's module
    /// also sets up controllers and conventions.
    /// </summary>
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var resources = context.ExecutePreConfiguredActions(new AbpMvcDataAnnotationsLocalizationOptions()).AssemblyResources;
        context.Services.AddSingleton<IStringLocalizerFactory, AbpStringLocalizerFactory>();
        context.ExecutePreConfiguredActions(context.Services.AddRazorPages().AddDataAnnotationsLocalization(options =>
            options.DataAnnotationLocalizerProvider = (type, factory) => factory.Create(resources.GetValueOrDefault(type.Assembly, type))));
    }
}
