// Stand-in for ABP: no registry here serves Volo.Abp.
using System.Threading.Tasks;

namespace Volo.Abp.Authorization.Permissions;

public class AlwaysAllowPermissionChecker : IPermissionChecker
{
    public Task<bool> IsGrantedAsync(string name) => Task.FromResult(true);
}
