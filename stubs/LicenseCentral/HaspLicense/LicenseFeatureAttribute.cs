// 替身（stand-in）：HASP 加密狗许可的功能号标记。它只记下功能号；HPLicenseProvider 替身对任何功能号都拒绝许可。
using System;

namespace LicenseCentral.HaspLicense
{
    /// <summary>
    /// 类所需的加密狗功能号（替身）
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class LicenseFeatureAttribute : Attribute
    {
        public LicenseFeatureAttribute(int feature)
        {
            Feature = feature;
        }

        /// <summary>
        /// 功能号
        /// </summary>
        public int Feature { get; private set; }
    }
}
