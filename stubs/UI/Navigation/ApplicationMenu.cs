// Stand-in for ABP: no registry here serves Volo.Abp.
using System.Collections.Generic;

namespace Volo.Abp.UI.Navigation;

public class ApplicationMenu(string name)
{
    public string Name { get; } = name;

    public List<ApplicationMenuItem> Items { get; } = new();

    public void AddItem(ApplicationMenuItem menuItem) => Items.Add(menuItem);
}
