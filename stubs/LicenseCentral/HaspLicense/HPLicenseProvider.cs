// 替身（stand-in）：HASP 加密狗许可的提供者。这里没有加密狗，也没有许可服务器：本替身总是拒绝，任何检查都不能通过。
using System;
using System.ComponentModel;

namespace LicenseCentral.HaspLicense
{
    /// <summary>
    /// HASP 加密狗许可提供者（替身）：总是拒绝许可
    /// </summary>
    public class HPLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
                throw new LicenseException(type, instance, "未检测到 HASP 加密狗，许可被拒绝。");
            return null;
        }
    }
}
