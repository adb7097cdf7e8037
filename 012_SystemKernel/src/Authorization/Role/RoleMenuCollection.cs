using System.Collections.ObjectModel;

namespace SystemKernel.Authorization.Role
{
    /// <summary>
    /// 角色菜单集合
    /// </summary>
    public class RoleMenuCollection : Collection<RoleMenu>
    {
    }
}
