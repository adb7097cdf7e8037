/*
 * Process-wide instance reached through Default that reads autorun.cfg once, on the first access
 * of AutoRunCollection, into a list of type names taken from each Item element's Type attribute.
 */
using System.IO;
using System.Xml;
using SystemKernel.Configuration;

namespace SystemKernel.Plugins.Manager
{
    /// <summary>
    /// 启动后自动运行的命令，读自配置文件夹的 autorun.cfg：
    /// <code>
    /// &lt;AutoRun&gt;
    ///   &lt;Item Type="命令的主执行对象（ICommand.MainRunObject）的类型全名" /&gt;
    /// &lt;/AutoRun&gt;
    /// </code>
    /// 文件不存在时没有自动运行项。
    /// </summary>
    public class AutoRunManager
    {
        private static readonly AutoRunManager defaultManager = new AutoRunManager();

        private AutoRunItemCollection autoRunCollection;

        public static AutoRunManager Default
        {
            get { return defaultManager; }
        }

        /// <summary>
        /// 自动运行项，第一次获取时读取
        /// </summary>
        public AutoRunItemCollection AutoRunCollection
        {
            get
            {
                // The file is read only on the first access; later changes to autorun.cfg are not
                // seen by this instance.
                if (autoRunCollection == null)
                {
                    var items = new AutoRunItemCollection();
                    string fileName = Path.Combine(PathConfigHelper.ConfigPath, "autorun.cfg");
                    if (File.Exists(fileName))
                    {
                        foreach (XmlElement element in PageManager.LoadDocument(fileName).DocumentElement.SelectNodes("Item"))
                        {
                            // An Item without a Type attribute yields an empty TypeFullName, since
                            // GetAttribute returns an empty string for an absent attribute.
                            items.Add(new AutoRunItem {TypeFullName = element.GetAttribute("Type")});
                        }
                    }
                    // The field is set only after the whole file is read, so a parse error leaves
                    // it null and the next access reads the file again.
                    autoRunCollection = items;
                }
                return autoRunCollection;
            }
        }
    }
}
