/*
 * Sex lookup holding two fixed items, keys "1" and "2", with one shared instance built when the
 * type loads; lookups come from the base class.
 */
namespace BrilaTor.Dictionary
{
    /// <summary>
    /// 性别字典
    /// </summary>
    public class DictionarySex : KeyValueBase<KeyValueItem>
    {
        /// <summary>
        /// 男
        /// </summary>
        public static readonly KeyValueItem MALE = new KeyValueItem("1", "男");

        /// <summary>
        /// 女
        /// </summary>
        public static readonly KeyValueItem FEMALE = new KeyValueItem("2", "女");

        /// <summary>
        /// Must stay below MALE and FEMALE: static initializers run in textual order, and above
        /// them the constructor would add two null items.
        /// </summary>
        private static readonly DictionarySex instance = new DictionarySex();

        public DictionarySex()
        {
            AddItem(MALE);
            AddItem(FEMALE);
        }

        public static DictionarySex Instance
        {
            get { return instance; }
        }
    }
}
