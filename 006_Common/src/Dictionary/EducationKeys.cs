/*
 * Shared key/value list of education levels, keyed by Id with EducationName as the text. Instance
 * reloads from the Educations set through Refresh on every read and then returns the single static
 * object.
 */
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using BrilaTor.Dictionary;

namespace Common.Dictionary
{
    public class EducationKeys : KeyValueBase<Education>
    {
        /// <summary>
        /// Created once at type initialization; Instance hands out this same object on every call.
        /// </summary>
        private static readonly EducationKeys instance = new EducationKeys();

        public static EducationKeys Instance
        {
            get
            {
                instance.Refresh();
                return instance;
            }
        }

        public override void AddItemFromEntity(Education entity)
        {
            this.AddItem(new KeyValueItem(entity.Id, entity.EducationName));
        }

        public override void Refresh()
        {
            using (PsychologicalEntities database = Data.DataHelper.LazyDatabase)
            {
                Education[] education = database.Educations.ToArray();
                AddEntityRange(education);
            }
        }
    }
}
