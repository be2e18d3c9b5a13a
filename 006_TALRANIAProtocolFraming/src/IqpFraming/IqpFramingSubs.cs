/*
 * Five fixed-shape IQP subscription framings. Each parses its payload into its own FrameData when
 * the field count matches exactly, returns null otherwise, and writes the same fields back in the
 * same order. None of them checks the values, so a Status other than "1" or "0" passes through
 * unchanged.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// IQP|6|StockId|Status CR LF. Status "1" subscribes and "0" unsubscribes, in all Subs frames.
    /// </summary>
    public class IqpFramingSubsOrderBook : IqpFramingFields
    {
        public IqpFramingSubsOrderBook()
            : base(SubsOrderBookFrameData.Header)
        {
        }

        protected override NewFrameEventArgs ParseFields(string[] fields)
        {
            // The payload must be exactly StockId and Status; one field, or three or more, drops
            // the frame.
            if (fields.Length != 2)
            {
                return null;
            }
            SubsOrderBookFrameData data = new SubsOrderBookFrameData();
            data.StockId = fields[0];
            data.Status = fields[1];
            return new SubsOrderBookEventArgs(data);
        }

        protected override string[] CreateFields(IFramingData frameData)
        {
            // The cast throws InvalidCastException for any other data type, as in every
            // CreateFields here.
            SubsOrderBookFrameData data = (SubsOrderBookFrameData)frameData;
            return new string[] { data.StockId, data.Status };
        }
    }

    /// <summary>
    /// IQP|7|QuoteId|Status CR LF.
    /// </summary>
    public class IqpFramingSubsQuote : IqpFramingFields
    {
        public IqpFramingSubsQuote()
            : base(SubsQuoteFrameData.Header)
        {
        }

        protected override NewFrameEventArgs ParseFields(string[] fields)
        {
            // The same two-field rule as the order book applies: QuoteId, then Status.
            if (fields.Length != 2)
            {
                return null;
            }
            SubsQuoteFrameData data = new SubsQuoteFrameData();
            data.QuoteId = fields[0];
            data.Status = fields[1];
            return new SubsQuoteEventArgs(data);
        }

        protected override string[] CreateFields(IFramingData frameData)
        {
            SubsQuoteFrameData data = (SubsQuoteFrameData)frameData;
            return new string[] { data.QuoteId, data.Status };
        }
    }

    /// <summary>
    /// IQP|8|Top20Id (the type letter)|Status CR LF.
    /// </summary>
    public class IqpFramingSubsTop20 : IqpFramingFields
    {
        public IqpFramingSubsTop20()
            : base(SubsTop20FrameData.Header)
        {
        }

        protected override NewFrameEventArgs ParseFields(string[] fields)
        {
            // Top20Id is kept as a string and is not checked to be a single letter or an
            // EnumTop20Type value.
            if (fields.Length != 2)
            {
                return null;
            }
            SubsTop20FrameData data = new SubsTop20FrameData();
            data.Top20Id = fields[0];
            data.Status = fields[1];
            return new SubsTop20EventArgs(data);
        }

        protected override string[] CreateFields(IFramingData frameData)
        {
            // Writes Top20Id as given, so the caller must pass the type letter.
            SubsTop20FrameData data = (SubsTop20FrameData)frameData;
            return new string[] { data.Top20Id, data.Status };
        }
    }

    /// <summary>
    /// IQP|9|Status CR LF.
    /// </summary>
    public class IqpFramingSubsLiveTrade : IqpFramingFields
    {
        public IqpFramingSubsLiveTrade()
            : base(SubsLiveTradeFrameData.Header)
        {
        }

        protected override NewFrameEventArgs ParseFields(string[] fields)
        {
            // An empty payload splits into one empty field, so it is accepted with an empty
            // Status.
            if (fields.Length != 1)
            {
                return null;
            }
            SubsLiveTradeFrameData data = new SubsLiveTradeFrameData();
            data.Status = fields[0];
            return new SubsLiveTradeEventArgs(data);
        }

        protected override string[] CreateFields(IFramingData frameData)
        {
            // Status is the only payload field; a Status holding '|' would be read back as two
            // fields and dropped.
            return new string[] { ((SubsLiveTradeFrameData)frameData).Status };
        }
    }

    /// <summary>
    /// IQP|10|Status CR LF.
    /// </summary>
    public class IqpFramingSubsLiveOrder : IqpFramingFields
    {
        public IqpFramingSubsLiveOrder()
            : base(SubsLiveOrderFrameData.Header)
        {
        }

        protected override NewFrameEventArgs ParseFields(string[] fields)
        {
            // The same one-field rule as live trade applies; two or more fields drop the frame.
            if (fields.Length != 1)
            {
                return null;
            }
            SubsLiveOrderFrameData data = new SubsLiveOrderFrameData();
            data.Status = fields[0];
            return new SubsLiveOrderEventArgs(data);
        }

        protected override string[] CreateFields(IFramingData frameData)
        {
            // A null Status is written as an empty field, since String.Join in CreateFrame treats
            // null as empty.
            return new string[] { ((SubsLiveOrderFrameData)frameData).Status };
        }
    }
}
