/*
 * Shared key/value list of question groups, keyed by Id with GroupName as the text. Instance
 * reloads from the QuestionGroups set on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using BrilaTor.Dictionary;

namespace Common.Dictionary
{
    public class QuestionGroupKeys : KeyValueBase<QuestionGroup>
    {
        private static readonly QuestionGroupKeys instance = new QuestionGroupKeys();

        public static QuestionGroupKeys Instance
        {
            get
            {
                instance.Refresh();
                return instance;
            }
        }

        public override void AddItemFromEntity(QuestionGroup entity)
        {
            this.AddItem(new KeyValueItem(entity.Id, entity.GroupName));
        }

        public override void Refresh()
        {
            using (PsychologicalEntities database = Data.DataHelper.LazyDatabase)
            {
                QuestionGroup[] res = database.QuestionGroups.ToArray();
                AddEntityRange(res);
            }
        }

        protected override void OnAddQueryItem()
        {
            // Inserts straight into Properties at index 0 rather than through InsertItem, placing
            // an entry with an empty key ahead of the groups.
            this.Properties.Insert(0, new KeyValueItem(String.Empty, "所有分组"));
        }
    }
}
