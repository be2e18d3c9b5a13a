using System;
using TALRANIA.SecureMultiSocket;

namespace TALRANIA.Net.Common
{
    /// <summary>
    /// A channel handler on the shared socket: Initialize hooks the channel, DataQueue receives
    /// what arrives on it.
    /// </summary>
    public interface IS21NetCommunication : IDisposable
    {
        void Initialize(SecureClientSocket clientSocket);

        SecureClientSocket ClientSocket { get; }

        IS21NetQueueData DataQueue { get; set; }
    }
}
