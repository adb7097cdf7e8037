using System;
using System.Runtime.Serialization;

namespace Net
{
  /// <summary>
  /// The exception that is thrown when an IP address cannot be parsed.
  /// </summary>
  [Serializable()]
  public class IPAddressParseException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="IPAddressParseException"/> class without specifying an associated error message.
    /// </summary>
    public IPAddressParseException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="IPAddressParseException"/> class with the specified error message.
    /// </summary>
    /// <param name="message">The error message.</param>
    public IPAddressParseException(string message) : base(message) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="IPAddressParseException"/> class with the specified error message and a reference to the inner exception.
    /// </summary>
    /// <param name="message">The error message.</param>
    /// <param name="innerException">The inner exception.</param>
    public IPAddressParseException(string message, Exception innerException) : base(message, innerException) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="IPAddressParseException"/> class with serialized data.
    /// </summary>
    /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data.</param>
    /// <param name="context">The <see cref="StreamingContext"/> that contains contextual information.</param>
    protected IPAddressParseException(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }
}
