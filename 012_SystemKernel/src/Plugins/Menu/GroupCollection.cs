using System.Collections.ObjectModel;

namespace SystemKernel.Plugins.Menu
{
    /// <summary>
    /// Group 集合
    /// </summary>
    public class GroupCollection : Collection<Group>
    {
    }
}
