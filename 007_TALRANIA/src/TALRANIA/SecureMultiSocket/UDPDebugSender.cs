#region Using Directives

using System;
using System.Text;
using System.Net.Sockets;
using System.Security.Permissions;

using System.Globalization;

#endregion

namespace TALRANIA.SecureMultiSocket
{
    public class UdpDebugSender : IDisposable
    {
        private UdpClient broad = new UdpClient();
        /// <summary>
        /// The only constructor always replaces this value.
        /// </summary>
        private int _Port = 12123;

        public UdpDebugSender(int port)
        {
            _Port = port;

        }

        /// <summary>
        /// Send debugging data to given machine in a UDP packet
        /// </summary>
        /// <param name="message">message</param>

        public void SendDebug(string message)
        {
            // The invariant culture keeps the day-first, 24-hour timestamp the same on every
            // locale.
            String messageToSend = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + " > " + message;
            byte[] bytes = Encoding.UTF8.GetBytes(messageToSend);
            // Always goes to the loopback address, so only a listener on this machine receives it.
            broad.Send(bytes, bytes.Length, "127.0.0.1", _Port);

        }


        /// <summary>
        /// Send debugging data to given machine in a UDP packet in one call
        /// </summary>
        /// <param name="message">message</param>
        /// <param name="port">port number</param>

        public static void SendDebugInstant(String message, int port)
        {
            // No timestamp is added here, unlike SendDebug.
            UdpClient broad = new UdpClient();
            byte[] bytes = Encoding.UTF8.GetBytes(message);
            broad.Send(bytes, bytes.Length, "127.0.0.1", port);

        }

        #region IDisposable Members

        /// <summary>
        /// The finalizer closes the client too, so an undisposed sender still releases it.
        /// </summary>
        ~UdpDebugSender()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            broad.Close();
        }

        #endregion

    }
}
