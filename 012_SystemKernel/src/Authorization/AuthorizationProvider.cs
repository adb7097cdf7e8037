using SystemKernel.Authorization.Role;

namespace SystemKernel.Authorization
{
    /// <summary>
    /// 权限提供者：登录后按用户打开其可用的菜单与停靠窗口
    /// </summary>
    public abstract class AuthorizationProvider
    {
        /// <summary>
        /// 按用户授权菜单
        /// </summary>
        public abstract void AuthorizationMenu(string userId);

        /// <summary>
        /// 是否忽略授权
        /// </summary>
        public abstract bool IgonreAuthorizate { get; }

        /// <summary>
        /// 用户可用的菜单
        /// </summary>
        public abstract RoleMenuCollection GetMenuOfUser(string userId);
    }
}
