// Stand-in for ABP: no registry here serves Volo.Abp.
// Sign-in is not stood in: with no checker registered, nothing is granted.
using System.Threading.Tasks;

namespace Volo.Abp.Authorization.Permissions;

public interface IPermissionChecker
{
    Task<bool> IsGrantedAsync(string name);
}
