// Stand-in for ABP: no registry here serves Volo.Abp.
using System.Threading.Tasks;

namespace Volo.Abp.UI.Navigation;

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}
