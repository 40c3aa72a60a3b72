// Stand-in for ABP: no registry here serves Volo.Abp.
using Microsoft.Extensions.DependencyInjection.Extensions;
using Volo.Abp.AutoMapper;
using Volo.Abp.ObjectMapping;

namespace Microsoft.Extensions.DependencyInjection;

public static class AbpAutoMapperServiceCollectionExtensions
{
    /// <summary>
    /// TContext is ignored here; ABP registers IObjectMapper&lt;TContext&gt; instead.
    /// </summary>
    public static void AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) =>
        services.TryAddTransient<IObjectMapper, AutoMapperObjectMapper>();
}
