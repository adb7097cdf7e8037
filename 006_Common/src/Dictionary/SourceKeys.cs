/*
 * Shared key/value list of sources, keyed by Id with SourceName as the text. It reloads from the
 * Sources set through Refresh each time Instance is read.
 */
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using BrilaTor.Dictionary;

namespace Common.Dictionary
{
    public class SourceKeys : KeyValueBase<Source>
    {
        /// <summary>
        /// A fixed item with key "99" that is exposed to callers. This class never adds it to the
        /// list itself, and the field is not readonly, so it can be reassigned.
        /// </summary>
        public static KeyValueItem UNKNOW = new KeyValueItem("99", "未知");

        private static readonly SourceKeys instance = new SourceKeys();

        public static SourceKeys Instance
        {
            get
            {
                instance.Refresh();
                return instance;
            }
        }

        public override void AddItemFromEntity(Source entity)
        {
            this.AddItem(new KeyValueItem(entity.Id, entity.SourceName));
        }

        public override void Refresh()
        {
            using (PsychologicalEntities database = Data.DataHelper.LazyDatabase)
            {
                Source[] rjob = database.Sources.ToArray();
                AddEntityRange(rjob);
            }
        }
    }
}
