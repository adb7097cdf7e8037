/*
 * Each read of either property builds a new PsychologicalEntities on the default connection
 * string, which the caller then owns and must dispose.
 */
namespace Data
{
    using DataModel;
    using Configuration;

    public class DataHelper
    {
        public static Data.DataModel.PsychologicalEntities LazyDatabase
        {
            get
            {
                return new PsychologicalEntities( ConnectionConfiguration.DefaultConnectionString );
            }
        }

        public static Data.DataModel.PsychologicalEntities Database
        {
            get
            {
                // The object initializer runs after the constructor, so it overrides the
                // constructor's lazy-loading true.
                return new PsychologicalEntities( ConnectionConfiguration.DefaultConnectionString ) { ContextOptions = { LazyLoadingEnabled = false } };
            }
        }
    }
}
