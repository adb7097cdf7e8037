/*
 * Shared key/value list of marital states, built from the Marital set. Each read of Instance runs
 * Refresh before returning the single static object.
 */
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using BrilaTor.Dictionary;

namespace Common.Dictionary
{
    public class MaritalKeys : KeyValueBase<Marital>
    {
        private static readonly MaritalKeys instance = new MaritalKeys();

        public static MaritalKeys Instance
        {
            get
            {
                instance.Refresh();
                return instance;
            }
        }

        public override void AddItemFromEntity(Marital entity)
        {
            // The item text comes from MaritalStatus, keyed by the entity's Id.
            this.AddItem(new KeyValueItem(entity.Id, entity.MaritalStatus));
        }

        public override void Refresh()
        {
            using (PsychologicalEntities database = Data.DataHelper.LazyDatabase)
            {
                Marital[] undo = database.Marital.ToArray();
                AddEntityRange(undo);
            }
        }
    }
}
