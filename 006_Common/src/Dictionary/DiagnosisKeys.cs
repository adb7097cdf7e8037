/*
 * Shared key/value list of diagnoses, with each item keyed by Id and labelled with DiagnosisName.
 * The Instance getter runs Refresh on every read, so each access costs one query of the Diagnosis
 * set.
 */
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using BrilaTor.Dictionary;

namespace Common.Dictionary
{
    public class DiagnosisKeys : KeyValueBase<Diagnosis>
    {
        private static readonly DiagnosisKeys instance = new DiagnosisKeys();

        public static DiagnosisKeys Instance
        {
            get
            {
                instance.Refresh();
                return instance;
            }
        }

        public override void AddItemFromEntity(Diagnosis entity)
        {
            this.AddItem(new KeyValueItem(entity.Id, entity.DiagnosisName));
        }

        public override void Refresh()
        {
            using (PsychologicalEntities database = Data.DataHelper.LazyDatabase)
            {
                // The rows are materialized into an array before the context is disposed at the
                // end of the using block.
                Diagnosis[] cooperation = database.Diagnosis.ToArray();
                AddEntityRange(cooperation);
            }
        }
    }
}
