using System.IO;
using SystemKernel.Services;

namespace SystemKernel.Configuration
{
    /// <summary>
    /// 配置文件路径
    /// </summary>
    public static class PathConfigHelper
    {
        /// <summary>
        /// 配置文件夹：程序目录下的 Config，存放 workspace.cfg、shortcut.cfg、workflow.cfg、execuabalelist.cfg、
        /// autorun.cfg 与 PropertyService 保存的 properties.xml
        /// </summary>
        public static string ConfigPath
        {
            get { return Path.Combine(FileUtility.ApplicationRootPath, "Config"); }
        }
    }
}
