// Stand-in for ABP: no registry here serves Volo.Abp.
namespace Volo.Abp.UI.Navigation;

public static class StandardMenus
{
    public const string Main = "Main";
}
