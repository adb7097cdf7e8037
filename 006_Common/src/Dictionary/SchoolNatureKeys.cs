/*
 * Shared key/value list of school natures, keyed by Id with NatureName as the text. Instance calls
 * Refresh on every read, so each access queries the SchoolNatures set again.
 */
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using BrilaTor.Dictionary;

namespace Common.Dictionary
{
    public class SchoolNatureKeys : KeyValueBase<SchoolNature>
    {
        private static readonly SchoolNatureKeys instance = new SchoolNatureKeys();

        public static SchoolNatureKeys Instance
        {
            get
            {
                instance.Refresh();
                return instance;
            }
        }

        public override void AddItemFromEntity(SchoolNature entity)
        {
            this.AddItem(new KeyValueItem(entity.Id, entity.NatureName));
        }

        public override void Refresh()
        {
            using (PsychologicalEntities database = Data.DataHelper.LazyDatabase)
            {
                // The array is filled while the context is open, and the context is disposed when
                // the block ends.
                SchoolNature[] schoolnatures = database.SchoolNatures.ToArray();
                AddEntityRange(schoolnatures);
            }
        }
    }
}
