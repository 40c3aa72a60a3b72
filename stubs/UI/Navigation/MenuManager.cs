// Stand-in for ABP: no registry here serves Volo.Abp.
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;

namespace Volo.Abp.UI.Navigation;

public class MenuManager(IOptions<AbpNavigationOptions> options, IServiceProvider serviceProvider)
{
    public async Task<ApplicationMenu> GetAsync(string name)
    {
        var context = new MenuConfigurationContext(new ApplicationMenu(name), serviceProvider);
        // Items keep the order in which contributors added them; ABP sorts them by their Order
        // value.
        foreach (var contributor in options.Value.MenuContributors)
        {
            await contributor.ConfigureMenuAsync(context);
        }
        return context.Menu;
    }
}
