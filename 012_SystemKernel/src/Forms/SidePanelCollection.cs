/*
 * Collection of SidePanel definitions with an AddRange that ignores null input.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SystemKernel.Forms
{
    /// <summary>
    /// 停靠窗口集合
    /// </summary>
    public class SidePanelCollection : Collection<SidePanel>
    {
        public void AddRange(IEnumerable<SidePanel> panels)
        {
            if (panels == null) return;
            // Copies the sequence first, so adding a range enumerated from this same collection
            // does not fail on a modified enumeration.
            foreach (SidePanel panel in new List<SidePanel>(panels))
            {
                Add(panel);
            }
        }
    }
}
