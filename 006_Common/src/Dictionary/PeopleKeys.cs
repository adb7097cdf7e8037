/*
 * Shared key/value list of People entities, keyed by Id with PeopleName as the text. Instance runs
 * Refresh on every read, which queries the People set again each time.
 */
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using BrilaTor.Dictionary;

namespace Common.Dictionary
{
    public class PeopleKeys : KeyValueBase<Data.DataModel.People>
    {
        private static readonly PeopleKeys instance = new PeopleKeys();

        public static PeopleKeys Instance
        {
            get
            {
                instance.Refresh();
                return instance;
            }
        }

        public override void AddItemFromEntity(Data.DataModel.People entity)
        {
            this.AddItem(new KeyValueItem(entity.Id,entity.PeopleName));
        }

        public override void Refresh()
        {
            using (PsychologicalEntities database = Data.DataHelper.LazyDatabase)
            {
                // Sorting by Serial happens in the query, so the array handed to AddEntityRange is
                // in ascending Serial order.
                People[] people = (from p in database.People select p).OrderBy(p=>p.Serial).ToArray();
                AddEntityRange(people);
            }
        }
    }
}
