/*
 * Keeps one shared key/value list of cooperation records, keyed by Id with CooperationName as the
 * text. Reading Instance calls Refresh first, so every access queries the Cooperations set again
 * before returning the same object.
 */
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using BrilaTor.Dictionary;

namespace Common.Dictionary
{
    public class CooperationKeys : KeyValueBase<Cooperation>
    {
        private static readonly CooperationKeys instance = new CooperationKeys();

        public static CooperationKeys Instance
        {
            get
            {
                instance.Refresh();
                return instance;
            }
        }

        public override void AddItemFromEntity(Cooperation entity)
        {
            this.AddItem(new KeyValueItem(entity.Id, entity.CooperationName));
        }

        public override void Refresh()
        {
            using (PsychologicalEntities database = Data.DataHelper.LazyDatabase)
            {
                // ToArray runs the query while the context is still open, before the using block
                // disposes it.
                Cooperation[] cooperation = database.Cooperations.ToArray();
                AddEntityRange(cooperation);
            }
        }
    }
}
