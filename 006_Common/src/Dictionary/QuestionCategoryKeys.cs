/*
 * Shared key/value list of test question categories, limited to child categories marked for
 * display. Every read of Instance runs Refresh, which calls TestHelper.InstallTests before
 * querying, so that call also happens on each access. OnAddQueryItem adds a catch-all entry with
 * an empty key at the front.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using BrilaTor.Dictionary;

namespace Common.Dictionary
{
    public class QuestionCategoryKeys : KeyValueBase<QuestionCategory>
    {
        private static readonly QuestionCategoryKeys instance = new QuestionCategoryKeys();

        public static QuestionCategoryKeys Instance
        {
            get
            {
                instance.Refresh();
                return instance;
            }
        }

        public override void AddItemFromEntity(QuestionCategory entity)
        {
            // The text joins name and code; for example, CategoryName "X" with TestCode "T1" gives
            // "X(T1)".
            this.AddItem(new KeyValueItem(entity.Id, String.Format("{0}({1})",entity.CategoryName, entity.TestCode)));
        }

        public override void Refresh()
        {
            TestHelper.InstallTests();
            using (PsychologicalEntities database = Data.DataHelper.LazyDatabase)
            {
                // Rows where IsChild or IsDisplay is false are left out.
                QuestionCategory[] questions = (from p in database.QuestionCategories
                                               where p.IsChild == true && p.IsDisplay == true
                                               select p).ToArray();
                AddEntityRange(questions);
            }
        }

        protected override void OnAddQueryItem()
        {
            this.InsertItem(0, new KeyValueItem(String.Empty, "所有项目"));
        }
    }
}
