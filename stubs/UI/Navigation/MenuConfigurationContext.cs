// Stand-in for ABP: no registry here serves Volo.Abp.
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Authorization.Permissions;

namespace Volo.Abp.UI.Navigation;

public class MenuConfigurationContext(ApplicationMenu menu, IServiceProvider serviceProvider)
{
    public ApplicationMenu Menu { get; } = menu;

    public IStringLocalizer GetLocalizer<TResource>() =>
        serviceProvider.GetRequiredService<IStringLocalizerFactory>().Create(typeof(TResource));

    /// <summary>
    /// This asks IPermissionChecker directly, whereas ABP goes through IAuthorizationService.
    /// </summary>
    public Task<bool> IsGrantedAsync(string name) =>
        serviceProvider.GetService<IPermissionChecker>()?.IsGrantedAsync(name) ?? Task.FromResult(false);
}
