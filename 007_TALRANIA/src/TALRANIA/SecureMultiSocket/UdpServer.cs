/*
 * Answers UDP discovery requests: FindMe binds a socket on the given port across all IPv4
 * interfaces, joins a multicast group, and then loops. Each pass receives a datagram into
 * ClientRequestBuffer, parses it as a DataRequest and sends a DataReply, carrying the current
 * service ID and the echoed trial numbers, back to the sender. The loop ends once a request's
 * trial counter equals its trial total. SendData then reuses the socket and the last sender's
 * address and port recorded by FindMe, so FindMe must have created the socket first. DataRequest
 * and DataReply share one 17-byte layout: three marker bytes, three little-endian 32-bit integers,
 * and two marker bytes.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;

namespace TALRANIA.SecureMultiSocket
{
    public class UdpServer : IDisposable
    {
    
        /// <summary>
        /// Reused for every receive; ReceiveFrom reads at most 100 bytes, and only indices 3 to 14
        /// are parsed.
        /// </summary>
        public byte[] ClientRequestBuffer = new byte[100];
        /// <summary>
        /// Only the first 17 bytes are written for each reply; the rest is never sent.
        /// </summary>
        public byte[] ServerReplyBuffer = new byte[100];
        /// <summary>
        /// Set on each FindMe call and copied into every reply.
        /// </summary>
        public int currentServiceID = 0;
        /// <summary>
        /// Source port of the latest request; SendData pairs it with ClientEndPoint's address.
        /// </summary>
        public int ClientPort = 0;
        public int multicastPort = 90;
        private bool udpDebug = false;
        private Socket _UdpSocket = null;
        /// <summary>
        /// Passed by ref to ReceiveFrom, which overwrites it with each sender; until then it holds
        /// IPAddress.Any and port 0.
        /// </summary>
        private EndPoint ClientEndPoint = new IPEndPoint(IPAddress.Any, 0);

        // Multicast group IP
        private IPAddress multicastGroup = IPAddress.Parse("239.255.255.19");

        /// <summary>
        /// Blocks until a request arrives whose trialCounter equals its trialTotal, then returns
        /// true. It returns false if socket setup throws one of the caught exceptions, or if the
        /// socket is disposed while waiting. For example, a request for trial 1 of 3 is answered
        /// and the loop keeps waiting, while trial 3 of 3 is answered and ends the call.
        /// </summary>
        public bool FindMe(int serviceID, int portNumber)
        {
            Trace.WriteLineIf(udpDebug, "Start UDP service.", "SecureServerSocket");

            currentServiceID = serviceID;
				
            EndPoint outEndPoint = new IPEndPoint(IPAddress.Any, portNumber);

            try 
            {
                // The socket is created only once, so on later calls portNumber no longer changes
                // the bound port and is used only in trace text.
                if (_UdpSocket == null)
                {
                    _UdpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    Trace.WriteLineIf(udpDebug, "Binding UDP socket to " + portNumber.ToString(), "SecureServerSocket");
                    _UdpSocket.Bind(outEndPoint);
                    // Joining the group lets datagrams sent to the group address at the bound port
                    // arrive, as well as direct unicast ones.
                    _UdpSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, 
                    new MulticastOption(multicastGroup));
                }
            }
            catch (System.Security.SecurityException)
            {
                return false;
            }
            catch (ArgumentNullException)
            {
                return false;
            }
            catch (SocketException)
            {
                return false;
            }
            catch (ObjectDisposedException)
            {
                return false;
            }
            catch (Exception ex)
            {
                // Unexpected setup errors are traced and then propagate to the caller.
                Trace.WriteLineIf(udpDebug, ex.Message, "SecureServerSocket");
                throw;
            }
		
            bool canListen = true;
            while (canListen)
            {	
                try
                {
                    Trace.WriteLineIf(udpDebug, "Waiting UDP connection request on " + portNumber.ToString(), "SecureServerSocket");
                    // A 5000 ms timeout raises a SocketException, which is caught below, so the
                    // loop simply waits again.
                    _UdpSocket.ReceiveTimeout = 5000;
                    _UdpSocket.ReceiveFrom(ClientRequestBuffer, 0, 100, new SocketFlags(), ref ClientEndPoint);
                }
                catch (ArgumentOutOfRangeException)
                {
                    continue;
                }
                catch (ArgumentNullException)
                {
                    continue;
                }
                catch (SocketException)
                {
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    // Closing the socket through Dispose from elsewhere ends the wait with false.
                    return false;
                }	
                catch
                {
                    throw;
                }

                DataRequest request = new DataRequest(ClientRequestBuffer);
                ClientPort = ((IPEndPoint)ClientEndPoint).Port;

                Trace.WriteLineIf(udpDebug, "    ClientPort=" + ClientPort.ToString(), "SecureServerSocket");
                Trace.WriteLineIf(udpDebug, "    ClientEndPoint.Port=" + ((IPEndPoint)ClientEndPoint).Port.ToString(), "SecureServerSocket");
                Trace.WriteLineIf(udpDebug, "    trialCounter=" + request.trialCounter.ToString(), "SecureServerSocket");
                Trace.WriteLineIf(udpDebug, "    trialTotal=" + request.trialTotal.ToString(), "SecureServerSocket");

                DataReply data = new DataReply();
                data.serviceID = currentServiceID;
                data.trialCounter = request.trialCounter;
                data.trialTotal = request.trialTotal;

                // Always writes and returns 17 bytes.
                int serverReplyLength = data.SerializeToPacket(ServerReplyBuffer);			
                // The reply goes to the sender's unicast address and source port, not to the
                // multicast group.
                outEndPoint = new IPEndPoint(((IPEndPoint)ClientEndPoint).Address, ClientPort);				

                // Send failures of the caught types are ignored, and the loop carries on to the
                // stop check.
                try
                {
                    _UdpSocket.SendTo(ServerReplyBuffer, serverReplyLength, new SocketFlags(), outEndPoint);
                }
                catch (ArgumentOutOfRangeException)
                {
                }
                catch (ArgumentNullException)
                {
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
                catch
                {
                    throw;
                }

                // The stop condition depends only on the received request, whether or not its
                // reply was sent.
                if (request.trialCounter == request.trialTotal)
                    break;			
            }
			
            Trace.WriteLineIf(udpDebug, "Request received from " + ((IPEndPoint)ClientEndPoint).Address.ToString() +
                " Port " + ((IPEndPoint)ClientEndPoint).Port.ToString());
            Trace.WriteLineIf(udpDebug, "        Reply sent to " + ((IPEndPoint)outEndPoint).Address.ToString() +
                " Port " + ((IPEndPoint)outEndPoint).Port.ToString());
            return true;
        }
	
        /// <summary>
        /// Sends the whole array to the address and port of the latest FindMe request. Failures of
        /// the caught types are swallowed, so the caller gets no signal. Before FindMe has created
        /// the socket, the null socket's exception falls through to the final catch and is
        /// rethrown.
        /// </summary>
        public void SendData(byte[] dataToSend)
        {
            EndPoint outEndPoint = new IPEndPoint(((IPEndPoint)ClientEndPoint).Address, ClientPort);

            try
            {
                _UdpSocket.SendTo(dataToSend, dataToSend.Length, new SocketFlags(), outEndPoint);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch
            {
                throw;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Closes the socket whatever the value of disposing; the field is not cleared, so a second
        /// call closes it again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_UdpSocket != null)
                _UdpSocket.Close();
        }
    }

    /// <summary>
    /// Uses the same 17-byte layout as DataReply, so each class can decode the other's packets.
    /// </summary>
    internal class DataRequest
    {
        public int serviceID = 0;
        public int trialCounter = 0;
        public int trialTotal = 0;

        /// <summary>
        /// The buffer must hold at least 17 bytes. Each integer is written low byte first; for
        /// example, serviceID 258 gives bytes 3 to 6 as 2, 1, 0, 0. Returns the packet length, 17.
        /// </summary>
        public int SerializeToPacket(byte[] packet)
        {
            packet[0] = (byte)22;						// Identifier 1.
            packet[1] = (byte)16;						// Identifier 1.
            packet[2] = (byte)9;						// Identifier 1.
            packet[3] = (byte)serviceID;				// Service id.
            packet[4] = (byte)(serviceID >> 8);			// Service id.
            packet[5] = (byte)(serviceID >> 16);		// Service id.
            packet[6] = (byte)(serviceID >> 24);		// Service id.
            packet[7] = (byte)trialCounter;		        // Trial counter.
            packet[8] = (byte)(trialCounter >> 8);		// Trial counter.
            packet[9] = (byte)(trialCounter >> 16);		// Trial counter.
            packet[10] = (byte)(trialCounter >> 24);	// Trial counter.
            packet[11] = (byte)trialTotal;				// Trial total.
            packet[12] = (byte)(trialTotal >> 8);		// Trial total.
            packet[13] = (byte)(trialTotal >> 16);		// Trial total.
            packet[14] = (byte)(trialTotal >> 24);		// Trial total.
            packet[15] = (byte)16;						// Identifier 2.
            packet[16] = (byte)3;						// Identifier 2.

            return 17;								// Packet length
        }

        public DataRequest()
        {
        }

        /// <summary>
        /// Needs at least 15 bytes and reads only offsets 3 to 14, ignoring the marker bytes. Each
        /// value is rebuilt from four little-endian bytes; for example, bytes 7 to 10 of 5, 0, 0, 0
        /// give trialCounter 5. Because the top byte is shifted into the sign bit, negative values
        /// round-trip.
        /// </summary>
        public DataRequest(byte[] source)
        {
            serviceID = (int)source[3];					// Always start with LSB
            serviceID += (int)source[4] << 8;
            serviceID += (int)source[5] << 16;
            serviceID += (int)source[6] << 24;		

            trialCounter = (int)source[7];				// Always start with LSB
            trialCounter += (int)source[8] << 8;
            trialCounter += (int)source[9] << 16;
            trialCounter += (int)source[10] << 24;		

            trialTotal = (int)source[11];					// Always start with LSB
            trialTotal += (int)source[12] << 8;
            trialTotal += (int)source[13] << 16;
            trialTotal += (int)source[14] << 24;		
        }	
    }

    /// <summary>
    /// FindMe fills it from a request and serializes it into ServerReplyBuffer.
    /// </summary>
    internal class DataReply
    {
        public int serviceID = 0;
        public int trialCounter = 0;
        public int trialTotal = 0;

        /// <summary>
        /// Same layout and 17-byte result as DataRequest.SerializeToPacket, with the buffer needing
        /// at least 17 bytes.
        /// </summary>
        public int SerializeToPacket(byte[] packet)
        {
            packet[0] = (byte)22;						// Identifier 1.
            packet[1] = (byte)16;						// Identifier 1.
            packet[2] = (byte)9;						// Identifier 1.
            packet[3] = (byte)serviceID;				// Service id.
            packet[4] = (byte)(serviceID >> 8);			// Service id.
            packet[5] = (byte)(serviceID >> 16);		// Service id.
            packet[6] = (byte)(serviceID >> 24);		// Service id.
            packet[7] = (byte)trialCounter;		        // Trial counter.
            packet[8] = (byte)(trialCounter >> 8);		// Trial counter.
            packet[9] = (byte)(trialCounter >> 16);		// Trial counter.
            packet[10] = (byte)(trialCounter >> 24);	// Trial counter.
            packet[11] = (byte)trialTotal;				// Trial total.
            packet[12] = (byte)(trialTotal >> 8);		// Trial total.
            packet[13] = (byte)(trialTotal >> 16);		// Trial total.
            packet[14] = (byte)(trialTotal >> 24);		// Trial total.
            packet[15] = (byte)16;						// Identifier 2.
            packet[16] = (byte)3;						// Identifier 2.

            return 17;								// Reply packet length
        }

        public DataReply()
        {
        }

        /// <summary>
        /// Decodes offsets 3 to 14 in the same little-endian way as the DataRequest constructor and
        /// needs at least 15 bytes.
        /// </summary>
        public DataReply(byte[] source)
        {
            serviceID = (int)source[3];					// Always start with LSB
            serviceID += (int)source[4] << 8;
            serviceID += (int)source[5] << 16;
            serviceID += (int)source[6] << 24;		

            trialCounter = (int)source[7];				// Always start with LSB
            trialCounter += (int)source[8] << 8;
            trialCounter += (int)source[9] << 16;
            trialCounter += (int)source[10] << 24;		

            trialTotal = (int)source[11];					// Always start with LSB
            trialTotal += (int)source[12] << 8;
            trialTotal += (int)source[13] << 16;
            trialTotal += (int)source[14] << 24;		
        }	
    }
}
