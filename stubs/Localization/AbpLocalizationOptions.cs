// Stand-in for ABP: no registry here serves Volo.Abp.
namespace Volo.Abp.Localization;

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}
