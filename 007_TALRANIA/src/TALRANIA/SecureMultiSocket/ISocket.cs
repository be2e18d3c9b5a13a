using System;
using System.Collections.ObjectModel;


namespace TALRANIA.SecureMultiSocket
{
    #region "Event Raised classes"

    /// <summary>
    /// Event class raise when a new remote connection has been made
    /// </summary>
    public class NewClientEventArgs : EventArgs
    {
      /// <summary>
      /// Socket representing the new remote connection
      /// </summary>
      ISocket _Client;

      /// <summary>
      /// Read/Write to the the client's ISocket property.
      /// </summary>
      public ISocket Client
      {
        // Writable, and every handler receives the same args instance, so a handler that replaces
        // Client changes what later handlers see.
        set { _Client = value; }
        get { return _Client; }
      }

      /// <summary>
      /// Constructor
      /// </summary>
      public NewClientEventArgs(ISocket socket)
      {
        this.Client = socket;
      }
    }


    /// <summary>
    /// Event class raise when data has been received
    /// </summary>
    public class ReceiveEventArgs : EventArgs
    {
      /// <summary>
      /// Property of class that stores all receive data
      /// </summary>
      Collection<byte> _ReceivedData;

      /// <summary>
      /// Read all receives data from the buffer
      /// </summary>
      public Collection<byte> ReceivedData
      {
        get { return _ReceivedData; }
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="rxdata"></param>
      public ReceiveEventArgs(byte[] rxdata)
      {
        // Collection wraps rxdata without copying it. The result is fixed-size, later changes to
        // the array show through, and a null array throws ArgumentNullException.
        _ReceivedData = new Collection<byte>(rxdata);
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="receivedData"></param>
      public ReceiveEventArgs(Collection<byte> receivedData)
      {
        // Stored as given, so the caller and every handler share one collection. Null is accepted
        // here.
        this._ReceivedData = receivedData;
      }
    }


    /// <summary>
    /// Event class raised when an outgoing connection has been made
    /// </summary>
    public class ConnectedEventArgs : EventArgs
    {
      /// <summary>
      /// Stores the remote connection's ISocket class object
      /// </summary>
      ISocket _Client;

      /// <summary>
      /// Read/Write to the the remote connection's ISocket property
      /// </summary>
      public ISocket Client
      {
        set { _Client = value; }
        get { return _Client; }
      }

      /// <summary>
      /// Constructor of ConnectedEventArgs class
      /// </summary>
      /// <param name="socket"></param>
      public ConnectedEventArgs(ISocket socket)
      {
        _Client = socket;
      }
    }


    /// <summary>
    /// Event class raised when the connection has been dropped
    /// </summary>
    public class DisconnectedEventArgs : EventArgs
    {
      /// <summary>
      /// Stores the remote connections's ISocket class object
      /// </summary>
      ISocket _Client;

      /// <summary>
      /// Read/Write the the remote connection's  ISocket property
      /// </summary>
      public ISocket Client
      {
        set { _Client = value; }
        get { return _Client; }
      }

      /// <summary>
      /// Constructor of DisconnectedEventArgs class
      /// </summary>
      /// <param name="socket"></param>
      public DisconnectedEventArgs(ISocket socket)
      {
        _Client = socket;
      }
    }



    #endregion
}
