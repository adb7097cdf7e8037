/*
 * License check returning a bool, plus a flag for trial mode.
 */
namespace SystemKernel.Plugins.Interface
{
    public interface ILicenseProvider
    {
        /// <summary>
        /// 验证产品许可证
        /// </summary>
        bool ValidateLicense();

        bool IsTrial { get; }
    }
}
