// Stand-in for ABP: no registry here serves Volo.Abp.
using System.Collections.Generic;

namespace Volo.Abp.Localization;

public class LocalizationResource(string defaultCultureName)
{
    public string DefaultCultureName { get; } = defaultCultureName;

    internal List<string> VirtualJsonPaths { get; } = new();

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}
