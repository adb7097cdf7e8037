using System.Collections.ObjectModel;

namespace SystemKernel.Plugins.Menu
{
    /// <summary>
    /// Page 集合
    /// </summary>
    public class PageCollection : Collection<Page>
    {
    }
}
