/*
 * Event arguments for subscription frames. Each class passes the frame to the NewFrameEventArgs
 * base and keeps it again under its concrete type, so a handler reads typed fields without
 * casting.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class SubsOrderBookEventArgs : NewFrameEventArgs
    {
        #region Fields

        private SubsOrderBookFrameData _sob;

        #endregion

        public SubsOrderBookEventArgs(IFramingData sobdata)
            : base(sobdata)
        {
            // The cast throws InvalidCastException if the frame is of another kind; null is
            // accepted and stored as null.
            _sob = (SubsOrderBookFrameData)sobdata;
        }

        public SubsOrderBookFrameData SubsOrderBookData
        {
            get { return _sob; }
            // The setter changes only this field, so it can diverge from the frame given to the
            // base constructor.
            set { _sob = value; }
        }
    }

    public class SubsQuoteEventArgs : NewFrameEventArgs
    {
        private SubsQuoteFrameData _sq;

        public SubsQuoteEventArgs(IFramingData sqdata)
            : base(sqdata)
        {
            // Same cast pattern: only a SubsQuoteFrameData or null gets past it.
            _sq = (SubsQuoteFrameData)sqdata;
        }

        public SubsQuoteFrameData SubsQuoteData
        {
            get { return _sq; }
            set { _sq = value; }
        }
    }

    public class SubsTop20EventArgs : NewFrameEventArgs
    {
        private SubsTop20FrameData _st20;

        public SubsTop20EventArgs(IFramingData subsribtionData)
            : base(subsribtionData)
        {
            // Only a SubsTop20FrameData or null gets past it; other frames throw
            // InvalidCastException.
            _st20 = (SubsTop20FrameData)subsribtionData;
        }

        public SubsTop20FrameData SubsTop20Data
        {
            get { return _st20; }
            set { _st20 = value; }
        }
    }

    public class SubsLiveTradeEventArgs : NewFrameEventArgs
    {
        private SubsLiveTradeFrameData _slt;

        public SubsLiveTradeEventArgs(IFramingData subscribtionData)
            : base(subscribtionData)
        {
            // Only a SubsLiveTradeFrameData or null gets past this cast.
            _slt = (SubsLiveTradeFrameData)subscribtionData;
        }

        public SubsLiveTradeFrameData SubsLiveTradeData
        {
            get { return _slt; }
            set { _slt = value; }
        }
    }

    public class SubsLiveOrderEventArgs : NewFrameEventArgs
    {
        private SubsLiveOrderFrameData _slo;

        public SubsLiveOrderEventArgs(IFramingData subscribtionData)
            : base(subscribtionData)
        {
            // Only a SubsLiveOrderFrameData or null gets past this cast.
            _slo = (SubsLiveOrderFrameData)subscribtionData;
        }

        public SubsLiveOrderFrameData SubsLiveOrderData
        {
            get { return _slo; }
            set { _slo = value; }
        }
    }
}
