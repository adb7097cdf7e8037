/*
 * Holds the options chosen for one question in the order they were added, together with the time
 * taken and a tag. The question is read from the first option, so all options are treated as
 * answers to a single question.
 */
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 一道题的回答：选中的选项
    /// </summary>
    public class Answer : IEnumerable<TestItem>
    {
        private readonly List<TestItem> items = new List<TestItem>();

        public void Add(TestItem item)
        {
            items.Add(item);
        }

        public TestItem this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>
        /// 选中的选项数
        /// </summary>
        public int AnwserCount
        {
            get { return items.Count; }
        }

        /// <summary>
        /// 所答的题目（第一个选项所属的题目）
        /// </summary>
        public QuestionInfo Question
        {
            // An answer with no options has no question, so this returns null instead of throwing.
            get { return items.Count == 0 ? null : items[0].Question; }
        }

        /// <summary>
        /// 答题用时（计时器的跳数，每跳十分之一秒）
        /// </summary>
        public int ChooseTime { get; set; }

        /// <summary>
        /// 随结果保存的标记
        /// </summary>
        public string Tag { get; set; }

        /// <summary>
        /// Returns a copy, so changes to the array do not alter this answer.
        /// </summary>
        public TestItem[] GetChoosesArray()
        {
            return items.ToArray();
        }

        public IEnumerator<TestItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
