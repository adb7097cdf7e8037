/*
 * Reads an appSettings value stored under the key "section:key"; e.g. section "Main" and key
 * "Port" read the entry "Main:Port", and the default is returned when that entry is absent.
 */
using System.Configuration;

namespace BrilaTor
{
    /// <summary>
    /// 启动设置，读自程序配置文件appSettings中"节:键"形式的项
    /// </summary>
    public static class StartupSettings
    {
        /// <summary>
        /// 读取设置，没有时返回默认值
        /// </summary>
        public static string GetStatusSettingsAsString(string section, string key, string defaultValue)
        {
            return ConfigurationManager.AppSettings[section + ":" + key] ?? defaultValue;
        }
    }
}
