/*
 * Shared key/value list of terminal states, keyed by Id with Status as the text. Each read of
 * Instance runs Refresh against the TerminalStatus set. OnAddQueryItem places ALL_STATUS first.
 */
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using BrilaTor.Dictionary;

namespace Common.Dictionary
{
    public class TerminalStatusKeys : KeyValueBase<TerminalStatus>
    {
        /// <summary>
        /// A single shared item with key "ALL". OnAddQueryItem inserts this exact object, so
        /// callers can detect the catch-all by comparing against this field.
        /// </summary>
        public static readonly KeyValueItem ALL_STATUS = new KeyValueItem("ALL", "所有状态");

        private static readonly TerminalStatusKeys instance = new TerminalStatusKeys();

        public static TerminalStatusKeys Instance
        {
            get
            {
                instance.Refresh();
                return instance;
            }
        }

        public override void AddItemFromEntity(TerminalStatus entity)
        {
            this.AddItem(new KeyValueItem(entity.Id, entity.Status));
        }
        
        public override void Refresh()
        {
            using (PsychologicalEntities database = Data.DataHelper.LazyDatabase)
            {
                TerminalStatus[] status = database.TerminalStatus.ToArray();
                AddEntityRange(status);
            }
        }

        protected override void OnAddQueryItem()
        {
            // Index 0 keeps the catch-all ahead of the status rows loaded from the database.
            this.InsertItem(0, ALL_STATUS);
        }
    }
}
