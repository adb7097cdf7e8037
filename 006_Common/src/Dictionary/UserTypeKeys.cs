/*
 * Defines the four user types as fixed code and label pairs, "01" to "04", and registers them in
 * that order on one shared instance built on the base key-value list.
 */
using System.Collections.Generic;
using BrilaTor.Dictionary;

namespace Common.Dictionary
{
    public class UserTypeKeys : KeyValueBase<KeyValueItem>
    {
        public UserTypeKeys()
        {
            // The static item fields are declared above instance, so their initializers run first;
            // moving instance above them would pass null here.
            this.AddItem(SYSTEM);
            this.AddItem(INTERNAL);
            this.AddItem(NORMAL);
            this.AddItem(TRIAL);
        }

        #region 单一模式实例化

        public static UserTypeKeys Instance
        {
            get
            {
                return instance;
            }
        }

        #endregion

        #region 属性

        /// <summary>
        /// 额外增加了用户选项(给查询面板用的)
        /// </summary>
        protected override void OnAddQueryItem()
        {
            // Puts an empty-key entry labelled as all users at index 0, ahead of codes 01 to 04,
            // for query panels.
            this.InsertItem(0, new KeyValueItem(string.Empty, "所有用户"));
        }

        #endregion

        #region 字段

        /// <summary>
        ///  系统用户
        /// </summary>
        public static readonly KeyValueItem SYSTEM = new KeyValueItem("01", "系统用户");

        /// <summary>
        ///  内置用户
        /// </summary>
        public static readonly KeyValueItem INTERNAL = new KeyValueItem("02", "内置用户");

        /// <summary>
        /// 普通用户
        /// </summary>
        public static readonly KeyValueItem NORMAL = new KeyValueItem("03", "普通用户");

        /// <summary>
        /// 试用用户
        /// </summary>
        public static readonly KeyValueItem TRIAL = new KeyValueItem("04", "试用用户");

        /// <summary>
        /// 单一模式实例化
        /// </summary>
        private static readonly UserTypeKeys instance = new UserTypeKeys();

        #endregion
    }
}
