using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Diagnostics;

using System;

namespace TALRANIA.SecureMultiSocket
{
    /// <summary>
    /// The main purpose of this class is to find a server with a given service id
    /// Step 1: send a first service request and check the reply
    /// Step 2: send a second service request and check the reply
    /// </summary>
    internal class UdpSearcher : IDisposable
    {
        /// <summary>
        /// The port for multicast communication
        /// </summary>
        public int multicastPort = 90;

        /// <summary>
        /// Udp Socket for brodcast and Multicast
        /// </summary>
        private Socket _UdpSocket;

        /// <summary>
        /// Buffer for sending
        /// </summary>
        private byte[] RequestBuffer = new byte[100];

        /// <summary>
        /// Buffer for receivinf 
        /// </summary>
        public byte[] ReplyBuffer = new byte[100];

        public int ReplyLength;

        /// <summary>
        /// Sets debugging mode
        /// </summary>
        private bool udpDebug = true;

        /// <summary>
        /// Blocking call finds server on given server ip with given service id.
        /// Returns after 10seconds if it is not found
        /// </summary>
        /// <param name="serverAddress">ip address of server</param>
        /// <param name="serviceID">service id of 32bits</param>
        /// <returns>true if found, false if it was 10seconds timeout</returns>
        public bool ServerFinder(IPAddress serverAddress, int serviceID)
        {

            // The target port comes from the multicastPort field, so changing that field before a
            // call changes where both requests go.
            EndPoint ServerEP = new IPEndPoint(serverAddress, multicastPort);

            string strBroadEP = ((IPEndPoint)ServerEP).Address.ToString();
            strBroadEP += ":" + ((IPEndPoint)ServerEP).Port.ToString();
            Trace.WriteLineIf(udpDebug, "Connecting to " + strBroadEP, "SecureClientSocket");

            IPEndPoint LocalIPEP = new IPEndPoint(IPAddress.Any, 0);

            // The socket is created once and reused by later calls and by ReceiveData. It is bound
            // to any local address on a system-chosen port, so replies come back to the socket
            // that sent the request.
            if (_UdpSocket == null)
            {
                _UdpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // Without this, sending to a broadcast address raises SocketException, which makes
                // the search return false.
                _UdpSocket.EnableBroadcast = true;

                _UdpSocket.Bind(LocalIPEP);
                Thread.Sleep(1);
            }

            // Step 1 of 2. The server has to answer with the service id and echo the counter and
            // total, and any mismatch ends the search.
            DataRequest requestData = new DataRequest();
            requestData.serviceID = serviceID;
            requestData.trialCounter = 1;
            requestData.trialTotal = 2;

            int nRequestLength = requestData.SerializeToPacket(this.RequestBuffer);

            try
            {
                // The listed send failures return false. Any other exception is rethrown.
                _UdpSocket.SendTo(RequestBuffer, nRequestLength, SocketFlags.None, ServerEP);
            }
            catch (ArgumentOutOfRangeException) { return false; }
            catch (ArgumentNullException) { return false; }
            catch (SocketException) { return false; }
            catch (ObjectDisposedException) { return false; }
            catch { throw; }

            // ReceiveFrom replaces this with the sender's endpoint, so a reply from any address is
            // accepted.
            EndPoint ReceiveEP = new IPEndPoint(IPAddress.Any, 0);

            try
            {
                // A 10 second wait here plus 5 seconds in step 2 means the whole search can block
                // for about 15 seconds. A timeout raises SocketException, which returns false.
                this._UdpSocket.ReceiveTimeout = 10000;
                // At most 100 bytes are read. On Windows a longer datagram raises SocketException
                // and the search returns false.
                ReplyLength = this._UdpSocket.ReceiveFrom(
                    ReplyBuffer, 0, 100, SocketFlags.None, ref ReceiveEP);
            }
            catch (ArgumentOutOfRangeException) { return false; }
            catch (ArgumentNullException) { return false; }
            catch (SocketException) { return false; }
            catch (ObjectDisposedException) { return false; }
            catch { throw; }

            DataReply dataReply = new DataReply(ReplyBuffer);
            if (dataReply.serviceID != serviceID) return false;
            if (dataReply.trialCounter != requestData.trialCounter) return false;
            if (dataReply.trialTotal != requestData.trialTotal) return false;

            // Step 2 of 2 reuses the same request with the counter set to 2.
            requestData.serviceID = serviceID;
            requestData.trialCounter = 2;
            requestData.trialTotal = 2;
            nRequestLength = requestData.SerializeToPacket(this.RequestBuffer);

            try
            {
                _UdpSocket.SendTo(RequestBuffer, nRequestLength, SocketFlags.None, ServerEP);
            }
            catch (ArgumentOutOfRangeException) { return false; }
            catch (ArgumentNullException) { return false; }
            catch (SocketException) { return false; }
            catch (ObjectDisposedException) { return false; }
            catch { throw; }

            try
            {
                this._UdpSocket.ReceiveTimeout = 5000;
                ReplyLength = this._UdpSocket.ReceiveFrom(
                    ReplyBuffer, 0, 100, SocketFlags.None, ref ReceiveEP);


            }
            catch (ArgumentOutOfRangeException) { return false; }
            catch (ArgumentNullException) { return false; }
            catch (SocketException) { return false; }
            catch (ObjectDisposedException) { return false; }
            catch { throw; }

            // Only a reply of the requested service that echoes 2 of 2 counts as a found server.
            dataReply = new DataReply(ReplyBuffer);
            if (dataReply.serviceID != serviceID) return false;
            if (dataReply.trialCounter != requestData.trialCounter) return false;
            if (dataReply.trialTotal != requestData.trialTotal) return false;
            return true;
          

        }

        /// <summary>
        /// Reads one more datagram into ReplyBuffer. ServerFinder must have created the socket
        /// first; otherwise the null socket raises NullReferenceException, which is rethrown. On a
        /// timeout or a caught error, ReplyLength stays 0.
        /// </summary>
        public void ReceiveData()
        {
            ReplyLength = 0;
            EndPoint ReceiveEP = new IPEndPoint(IPAddress.Any, 0);

            try
            {
                this._UdpSocket.ReceiveTimeout = 5000;
                ReplyLength = this._UdpSocket.ReceiveFrom(
                    ReplyBuffer, 0, 100, SocketFlags.None, ref ReceiveEP);


            }
            catch (ArgumentOutOfRangeException) { }
            catch (ArgumentNullException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch { throw; }

        }
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Closes the socket whether or not disposing is true. This class has no finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_UdpSocket != null)
                _UdpSocket.Close();
        }
      

        #endregion
    }
}
