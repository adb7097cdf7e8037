/*
 * Shared key/value list of terminal categories, keyed by CategoryCode rather than Id, with
 * CategoryName as the text. Instance refreshes from the TerminalCategories set on every read.
 * OnAddQueryItem puts the ALL_CATEGORIES entry at the front.
 */
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using BrilaTor.Dictionary;

namespace Common.Dictionary
{
    public class TerminalCategoryKeys : KeyValueBase<TerminalCategory>
    {
        /// <summary>
        /// A single shared item with key "ALL". OnAddQueryItem inserts this same object, so callers
        /// can recognise the catch-all by comparing against this field or its key.
        /// </summary>
        public static readonly KeyValueItem ALL_CATEGORIES = new KeyValueItem("ALL", "所有分类");

        private static readonly TerminalCategoryKeys instance = new TerminalCategoryKeys();

        public static TerminalCategoryKeys Instance
        {
            get
            {
                instance.Refresh();
                return instance;
            }
        }

        public override void AddItemFromEntity(TerminalCategory entity)
        {
            this.AddItem(new KeyValueItem(entity.CategoryCode, entity.CategoryName));
        }
        
        public override void Refresh()
        {
            using (PsychologicalEntities database = Data.DataHelper.LazyDatabase)
            {
                TerminalCategory[] categories = database.TerminalCategories.ToArray();
                AddEntityRange(categories);
            }
        }

        protected override void OnAddQueryItem()
        {
            // Index 0 keeps the catch-all ahead of every category loaded by Refresh.
            this.InsertItem(0, ALL_CATEGORIES);
        }
    }
}
