/*
 * Shared key/value list of professions, keyed by Id with ProfessionName as the text. Every read of
 * Instance triggers Refresh and so a new query of the Professions set.
 */
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using BrilaTor.Dictionary;

namespace Common.Dictionary
{
    public class ProfessionKeys : KeyValueBase<Profession>
    {
        private static readonly ProfessionKeys instance = new ProfessionKeys();

        public static ProfessionKeys Instance
        {
            get
            {
                instance.Refresh();
                return instance;
            }
        }

        public override void AddItemFromEntity(Profession entity)
        {
            this.AddItem(new KeyValueItem(entity.Id, entity.ProfessionName));
        }

        public override void Refresh()
        {
            using (PsychologicalEntities database = Data.DataHelper.LazyDatabase)
            {
                // ToArray fetches all rows before the context is disposed, so the entities no
                // longer depend on the open connection.
                var professions = database.Professions.ToArray();
                AddEntityRange(professions);
            }
        }
    }
}
