/*
 * Loads a workflow file through PageManager: the root's IconStyle goes into a static property, and
 * each Group child becomes a group.
 */
using System.Xml;
using SystemKernel.Plugins.Menu;

namespace SystemKernel.Plugins.Manager
{
    /// <summary>
    /// 读取工作流程配置 workflow.cfg：根元素的 IconStyle 与其下的 Group（格式见 PageManager）
    /// </summary>
    public static class WorkflowManager
    {
        /// <summary>
        /// 最近读取的流程组图标样式，NavBarGroupStyle 的数值
        /// </summary>
        public static int IconStyle { get; private set; }

        public static GroupCollection LoadWorkflow(string fileName)
        {
            var result = new GroupCollection();
            XmlDocument doc = PageManager.LoadDocument(fileName);
            // Overwritten on every call, so it reflects the most recently loaded file rather than
            // any particular group collection.
            IconStyle = PageManager.ReadInt(doc.DocumentElement, "IconStyle");
            foreach (XmlElement element in doc.DocumentElement.SelectNodes("Group"))
            {
                result.Add(PageManager.ReadGroup(element, null, null));
            }
            return result;
        }
    }
}
