// Stand-in for ABP: no registry here serves Volo.Abp.
using System;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.Modularity;

public abstract class AbpModule
{
    /// <summary>
    /// When this is unset, PreConfigure and Configure throw NullReferenceException here; ABP throws
    /// an AbpException instead.
    /// </summary>
    internal ServiceConfigurationContext ServiceConfigurationContext { get; set; }

    public virtual void PreConfigureServices(ServiceConfigurationContext context) { }

    public virtual void ConfigureServices(ServiceConfigurationContext context) { }

    protected void PreConfigure<TOptions>(Action<TOptions> configure) => ServiceConfigurationContext.PreConfigureActions.Add(configure);

    protected void Configure<TOptions>(Action<TOptions> configure) where TOptions : class => ServiceConfigurationContext.Services.Configure(configure);
}
