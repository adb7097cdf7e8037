/*
 * Checks that a wrong password is refused and leaves no current user, and that admin/admin logs in
 * as admin.
 */
using Psychological;
using SystemKernel.Authorization.Member;
using Tests.Data;
using Xunit;

namespace Tests.Shell
{
    public class LoginTests : TempDatabase
    {
        [Fact]
        public void WrongPasswordIsRefusedAndTheSeededAdministratorLogsIn()
        {
            // The login user is static, so it is cleared first; otherwise a user left by another
            // test would fail the null check.
            LoginUserInfo.LoginUser = null;
            Assert.False(LoginForm.Login("admin", "wrong"));
            Assert.Null(LoginUserInfo.LoginUser);

            Assert.True(LoginForm.Login("admin", "admin"));
            Assert.Equal("admin", LoginUserInfo.LoginUser.UserId);
        }
    }
}
