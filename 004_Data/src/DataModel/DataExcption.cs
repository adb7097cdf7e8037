/*
 * A serializable exception that forwards message, inner exception and serialized state to
 * System.Exception, adding no fields.
 */
using System;
 using System.Runtime.Serialization;
 using System.Runtime.Serialization.Formatters.Binary;

namespace Data.DataModel
{
    [Serializable()]
    public class DataExcption : System.Exception
    {
        public DataExcption() : base() { }
        public DataExcption(string message) : base(message) { }
        public DataExcption(string message, System.Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Deserialization constructor; the base class restores the stored message and inner
        /// exception.
        /// </summary>
        protected DataExcption(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
