using System.Collections.ObjectModel;

namespace SystemKernel.Projects
{
    /// <summary>
    /// 项目项集合
    /// </summary>
    public class ProjectItemCollection : Collection<IProjectItem>
    {
    }
}
