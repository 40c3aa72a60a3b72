// Stand-in for ABP: no registry here serves Volo.Abp.
using System.Collections.Generic;

namespace Volo.Abp.UI.Navigation;

public class ApplicationMenuItem(string name, string displayName, string url = null, string icon = null)
{
    public string Name { get; } = name;

    public string DisplayName { get; } = displayName;

    public string Url { get; } = url;

    public string Icon { get; } = icon;

    public List<ApplicationMenuItem> Items { get; } = new();

    /// <summary>
    /// Returns nothing here; ABP's AddItem returns this item for chaining.
    /// </summary>
    public void AddItem(ApplicationMenuItem menuItem) => Items.Add(menuItem);
}
