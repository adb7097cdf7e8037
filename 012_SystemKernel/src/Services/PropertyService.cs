using System.IO;
using SystemKernel.Configuration;

namespace SystemKernel.Services
{
    /// <summary>
    /// 全局属性服务：程序的属性保存在配置文件夹的 properties.xml 中
    /// </summary>
    public static class PropertyService
    {
        /// <summary>
        /// Starts empty so Get and Set work before Load. Load replaces this object, so handlers
        /// attached to the old container stop receiving changes.
        /// </summary>
        private static Properties properties = new Properties();

        /// <summary>
        /// 属性文件
        /// </summary>
        public static string PropertiesFileName
        {
            // Rebuilt from PathConfigHelper.ConfigPath on every access.
            get { return Path.Combine(PathConfigHelper.ConfigPath, "properties.xml"); }
        }

        /// <summary>
        /// 从属性文件读取；文件不存在时保留现有的属性
        /// </summary>
        public static void Load()
        {
            Properties loaded = Properties.Load(PropertiesFileName);
            if (loaded != null)
                properties = loaded;
        }

        /// <summary>
        /// 保存到属性文件
        /// </summary>
        public static void Save()
        {
            // Nothing saves automatically; values set since the last Save exist only in memory.
            properties.Save(PropertiesFileName);
        }

        public static T Get<T>(string key, T defaultValue)
        {
            return properties.Get(key, defaultValue);
        }

        public static void Set(string key, object value)
        {
            properties.Set(key, value);
        }
    }
}
