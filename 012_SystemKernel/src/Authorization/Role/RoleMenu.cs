/*
 * Plain data pair of a menu's Id and display name.
 */
namespace SystemKernel.Authorization.Role
{
    /// <summary>
    /// 角色可用的菜单
    /// </summary>
    public class RoleMenu
    {
        public string MenuId { get; set; }

        public string MenuName { get; set; }
    }
}
