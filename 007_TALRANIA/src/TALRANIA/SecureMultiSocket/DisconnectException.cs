/*
 * Serializable exception type with the usual constructor set, including the protected one that
 * rebuilds an instance from serialized data.
 */
using System;


namespace TALRANIA.SecureMultiSocket
{
  [Serializable()]
  class DisconnectException : Exception
  {
    public DisconnectException() : base() { }
    public DisconnectException(string message)
      : base(message)
    { }
    public DisconnectException(string message, Exception exp)
      : base(message, exp)
    { }
    protected DisconnectException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    { }
  }
}
