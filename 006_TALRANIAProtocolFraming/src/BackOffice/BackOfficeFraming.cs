using TALRANIA.ProtocolFraming.RemoteTrading;

namespace TALRANIA.ProtocolFraming.BackOffice
{
    /// <summary>
    /// Back-office frame: the remote-trading payload (sequence, packet type, fields).
    /// </summary>
    public class BackOfficeData : RTData
    {
        public BackOfficeData()
        {
        }

        public BackOfficeData(RTData source)
            : base(source)
        {
        }
    }

    /// <summary>
    /// Back-office channel framing on the remote-trading wire; each frame is raised as
    /// BackOfficeData.
    /// </summary>
    public class BackOfficeFraming : RemoteTradingWireFraming
    {
        protected override IFramingData FromFrame(RTData frame)
        {
            return new BackOfficeData(frame);
        }

        protected override RTData ToFrame(IFramingData frameData)
        {
            return (RTData)frameData;
        }
    }
}
