// Stand-in for ABP: no registry here serves Volo.Abp.
using System;
using System.Collections.Generic;
using System.Reflection;
using Volo.Abp.Modularity;

namespace Microsoft.Extensions.DependencyInjection;

public static class ServiceCollectionApplicationExtensions
{
    public static IServiceCollection AddApplication<TStartupModule>(this IServiceCollection services) where TStartupModule : AbpModule
    {
        var context = new ServiceConfigurationContext(services);
        var modules = new List<AbpModule>();
        AddModule(typeof(TStartupModule), modules, context);
        modules.ForEach(module => module.PreConfigureServices(context));
        // Unlike ABP's startup, there is no PostConfigureServices pass and no conventional service
        // registration here.
        modules.ForEach(module => module.ConfigureServices(context));
        return services;
    }

    private static void AddModule(Type moduleType, List<AbpModule> modules, ServiceConfigurationContext context)
    {
        if (modules.Exists(module => module.GetType() == moduleType)) return;
        foreach (var dependedType in moduleType.GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? [])
        {
            AddModule(dependedType, modules, context);
        }
        var module = (AbpModule)Activator.CreateInstance(moduleType);
        module.ServiceConfigurationContext = context;
        modules.Add(module);
    }
}
