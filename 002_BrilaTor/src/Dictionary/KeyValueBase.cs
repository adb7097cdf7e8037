/*
 * Keeps an ordered list of key/value items for one lookup, and a key lookup falls back to a shared
 * empty item instead of null. Subclasses refill the list from entities through AddEntityRange,
 * which calls AddItemFromEntity once per entity. They can add query-only entries in
 * OnAddQueryItem. PropertiesForQuery runs that hook against a temporary copy, so the stored list
 * stays as it was.
 */
using System.Collections.Generic;
using System.Linq;

namespace BrilaTor.Dictionary
{
    /// <summary>
    /// 字典的基类：一组键值项，可由实体填充；PropertiesForQuery 在其前面加上查询面板用的“全部”项。
    /// </summary>
    /// <typeparam name="T">填充字典的实体类型</typeparam>
    public abstract class KeyValueBase<T>
    {
        protected KeyValueBase()
        {
            Properties = new List<KeyValueItem>();
        }

        /// <summary>
        /// 字典的全部项
        /// </summary>
        public List<KeyValueItem> Properties { get; private set; }

        /// <summary>
        /// 查询用的项：全部项，再由 OnAddQueryItem 加上“全部”一类的项
        /// </summary>
        public List<KeyValueItem> PropertiesForQuery
        {
            get
            {
                // Swaps in a copy, so whatever OnAddQueryItem adds to Properties lands only in the
                // copy: with two stored items and one inserted "all" item, the caller gets three
                // and Properties still holds two.
                var items = Properties;
                Properties = new List<KeyValueItem>(items);
                try
                {
                    OnAddQueryItem();
                    return Properties;
                }
                finally
                {
                    // Runs even when OnAddQueryItem throws, so the stored list is put back in
                    // every case.
                    Properties = items;
                }
            }
        }

        /// <summary>
        /// 空项：键为空或字典中没有该键时由 FindByKey 返回，显示为空白
        /// </summary>
        public static readonly KeyValueItem EMPTY = new KeyValueItem(string.Empty, string.Empty);

        /// <summary>
        /// 按键查找一项，键为空或找不到时返回空项 EMPTY
        /// </summary>
        public KeyValueItem FindByKey(string key)
        {
            // A key that no item has yields EMPTY rather than null; when keys repeat, the earliest
            // item in the list wins.
            return Properties.FirstOrDefault(p => p.Key == key) ?? EMPTY;
        }

        /// <summary>
        /// 按键查找一项，同 FindByKey
        /// </summary>
        public KeyValueItem this[string key]
        {
            get { return FindByKey(key); }
        }

        public void AddItem(KeyValueItem item)
        {
            // Appends without checking for an existing key, so a duplicate is stored but FindByKey
            // keeps returning the earlier item.
            Properties.Add(item);
        }

        public void InsertItem(int index, KeyValueItem item)
        {
            Properties.Insert(index, item);
        }

        /// <summary>
        /// 以一组实体重新填充字典
        /// </summary>
        protected void AddEntityRange(IEnumerable<T> entities)
        {
            // Clears first, so the entities replace the list rather than add to it; an empty
            // sequence leaves the dictionary empty.
            Properties.Clear();
            foreach (var entity in entities)
            {
                AddItemFromEntity(entity);
            }
        }

        /// <summary>
        /// 由一个实体生成一项并加入字典
        /// </summary>
        public virtual void AddItemFromEntity(T entity)
        {
        }

        /// <summary>
        /// 重新读取字典
        /// </summary>
        public virtual void Refresh()
        {
        }

        /// <summary>
        /// 为查询加上额外的项
        /// </summary>
        protected virtual void OnAddQueryItem()
        {
        }
    }
}
