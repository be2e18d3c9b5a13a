/*
 * Translates between the remote-trading RTData frame and AdminData in both directions, copying the
 * sequence number, packet type and fields into a new object each way.
 */
using TALRANIA.ProtocolFraming.RemoteTrading;

namespace TALRANIA.ProtocolFraming.Administrator
{
    /// <summary>
    /// Administrator channel framing on the remote-trading wire; each frame is raised as AdminData.
    /// </summary>
    public class AdministratorFraming : RemoteTradingWireFraming
    {
        protected override IFramingData FromFrame(RTData frame)
        {
            AdminData data = new AdminData();
            data.SequenceNumber = frame.SequenceNumber;
            data.PacketType = frame.PacketType;
            // Only the first DataLength entries of Fields are copied, in order, so each field
            // keeps its position on both sides.
            for (int i = 0; i < frame.DataLength; i++)
            {
                data.AddField(frame.Fields[i]);
            }
            return data;
        }

        protected override RTData ToFrame(IFramingData frameData)
        {
            // The cast throws InvalidCastException when given any other IFramingData.
            AdminData data = (AdminData)frameData;
            RTData frame = new RTData();
            frame.SequenceNumber = data.SequenceNumber;
            frame.PacketType = data.PacketType;
            for (int i = 0; i < data.DataLength; i++)
            {
                frame.AddField(data.Fields[i]);
            }
            return frame;
        }
    }
}
