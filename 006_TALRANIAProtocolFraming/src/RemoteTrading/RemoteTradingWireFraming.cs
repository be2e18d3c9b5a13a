using System;
using System.Collections.ObjectModel;

namespace TALRANIA.ProtocolFraming.RemoteTrading
{
    /// <summary>
    /// Framing of a channel that uses the remote-trading wire ("S21" STX seq STX type STX
    /// (field STX)* ETX) with its own data class. Parsing and building are left to a
    /// RemoteTradingFraming; a derived class only carries the data over to and from RTData.
    /// </summary>
    public abstract class RemoteTradingWireFraming : IFraming
    {
        private RemoteTradingFraming _framing = new RemoteTradingFraming();
        private IFramingData _data;

        protected RemoteTradingWireFraming()
        {
            _framing.OnNewFrame += new EventHandler<NewFrameEventArgs>(_framing_OnNewFrame);
        }

        public event EventHandler<NewFrameEventArgs> OnNewFrame;

        /// <summary>
        /// The data of the last frame raised.
        /// </summary>
        public IFramingData FramingData
        {
            get { return _data; }
            set { }
        }

        public void InitStateMachine()
        {
            _framing.InitStateMachine();
        }

        public void ResetStateMachine()
        {
            _framing.ResetStateMachine();
        }

        public bool ProcessStream(char dataByte)
        {
            return _framing.ProcessStream(dataByte);
        }

        private void _framing_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            _data = FromFrame((RTData)e.Data);
            if (OnNewFrame != null)
            {
                OnNewFrame(this, new NewFrameEventArgs(_data));
            }
        }

        /// <summary>
        /// The channel's data for a parsed frame.
        /// </summary>
        protected abstract IFramingData FromFrame(RTData frame);

        /// <summary>
        /// The frame to write for the channel's data.
        /// </summary>
        protected abstract RTData ToFrame(IFramingData frameData);

        public string CreateFrame(IFramingData frameData)
        {
            return "";
        }

        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            return _framing.CreateFrame(ToFrame(frameData), 0);
        }

        public Collection<IFraming> ChildFramings
        {
            get { return null; }
        }
    }
}
