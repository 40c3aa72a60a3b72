// Stand-in for ABP: no registry here serves Volo.Abp.
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Localization;

namespace Volo.Abp.Localization;

public class AbpDictionaryBasedStringLocalizer(Dictionary<string, string> texts) : IStringLocalizer
{
    public LocalizedString this[string name] => new(name, texts.GetValueOrDefault(name, name), !texts.ContainsKey(name));

    public LocalizedString this[string name, params object[] arguments] => new(name, string.Format(this[name], arguments));

    /// <summary>
    /// includeParentCultures is ignored here, unlike ABP, whose localizer uses it.
    /// </summary>
    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => texts.Select(text => new LocalizedString(text.Key, text.Value));
}
