// Stand-in for ABP: no registry here serves Volo.Abp.
using System.Collections.Generic;

namespace Volo.Abp.UI.Navigation;

public class AbpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = new();
}
