/*
 * Shared key/value list of treatment models, keyed by Id with ModelName as the text. Instance
 * reloads from the TreatmentModels set on every read. OnAddQueryItem adds a catch-all entry with
 * an empty key at the front.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using BrilaTor.Dictionary;

namespace Common.Dictionary
{
    public class TreatmentModelKeys: KeyValueBase<TreatmentModel>
    {
        /// <summary>
        /// A fixed item with key "99" for callers to use. Refresh does not add it, and the field is
        /// not readonly.
        /// </summary>
        public static KeyValueItem UNKNOW = new KeyValueItem("99", "未知");

        private static readonly TreatmentModelKeys instance = new TreatmentModelKeys();

        public static TreatmentModelKeys Instance
        {
            get
            {
                instance.Refresh();
                return instance;
            }
        }

        public override void AddItemFromEntity(TreatmentModel entity)
        {
            this.AddItem(new KeyValueItem(entity.Id, entity.ModelName));
        }

        public override void Refresh()
        {
            using (PsychologicalEntities database = Data.DataHelper.LazyDatabase)
            {
                TreatmentModel[] rjob = database.TreatmentModels.ToArray();
                AddEntityRange(rjob);
            }
        }

        protected override void OnAddQueryItem()
        {
            // Unlike UNKNOW, this entry has an empty key and is created anew on each call.
            this.InsertItem(0, new KeyValueItem(String.Empty, "所有分类"));
        }
    }
}
