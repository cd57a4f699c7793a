using System.Threading;

namespace Open.SPF.Core
{
    public static class PermissionManager
    {
        public static bool AssertPermission(string permission)
        {
            // The current user holds a permission when it is in the role of exactly that name.
            return Thread.CurrentPrincipal.IsInRole(permission);
        }
    }
}
