/*
 * Gives each option an Index equal to its position in the collection.
 */
using System.Collections.ObjectModel;

namespace Common
{
    /// <summary>
    /// 一道题的选项集合；加入的选项按位置编号（TestItem.Index）
    /// </summary>
    public class TestItemCollection : Collection<TestItem>
    {
        protected override void InsertItem(int index, TestItem item)
        {
            base.InsertItem(index, item);
            // For example, inserting at 1 into [a,b,c] moves b and c to positions 2 and 3, so they
            // are renumbered from the insert point on.
            for (int i = index; i < Count; i++)
            {
                this[i].Index = i;
            }
        }
    }
}
