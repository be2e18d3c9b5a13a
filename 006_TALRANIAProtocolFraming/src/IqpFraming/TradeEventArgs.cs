/*
 * Event arguments carrying a trade record; the constructor casts to TradeFrameData, so passing any
 * other IFramingData throws InvalidCastException.
 */
using TALRANIA.ProtocolFraming.NewData ;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class TradeEventArgs : NewFrameEventArgs 
    {
        private TradeFrameData _trade;

        public TradeEventArgs( IFramingData data ) :
            base ( data )
        {
            _trade = (TradeFrameData)data;
        }

        public TradeFrameData TradeData
        {
            get { return _trade; }
            set { _trade = value; }
        }
    }
}
