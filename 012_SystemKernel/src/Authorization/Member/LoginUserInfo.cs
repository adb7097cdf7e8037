using Data.DataModel;

namespace SystemKernel.Authorization.Member
{
    /// <summary>
    /// 当前登录的用户
    /// </summary>
    public static class LoginUserInfo
    {
        /// <summary>
        /// 登录成功后设置；未登录时为 null
        /// </summary>
        public static UserInfo LoginUser { get; set; }
    }
}
