// Stand-in for ABP: no registry here serves Volo.Abp.
using Volo.Abp.Authorization.Permissions;

namespace Microsoft.Extensions.DependencyInjection;

public static class AbpAuthorizationServiceCollectionExtensions
{
    public static void AddAlwaysAllowAuthorization(this IServiceCollection services) =>
        services.AddSingleton<IPermissionChecker, AlwaysAllowPermissionChecker>();
}
