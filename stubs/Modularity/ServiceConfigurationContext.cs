// Stand-in for ABP: no registry here serves Volo.Abp.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.Modularity;

public class ServiceConfigurationContext(IServiceCollection services)
{
    public IServiceCollection Services { get; } = services;

    internal List<Delegate> PreConfigureActions { get; } = new();

    internal T ExecutePreConfiguredActions<T>(T options)
    {
        PreConfigureActions.OfType<Action<T>>().ToList().ForEach(action => action(options));
        return options;
    }
}
