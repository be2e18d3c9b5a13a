/*
 * Defines small subscription frames, each holding one or two strings and a Header constant that
 * names its frame kind as text. Constructors and Clear both set every string to empty rather than
 * null. Clone returns a new instance with the same values, so a caller can keep a snapshot while
 * the original is cleared and reused.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class SubsQuoteFrameData:IFramingData
	{
		/// <summary>
		/// Header is a const, so its value is compiled into any code that reads it; the four
		/// classes here differ only in the number after the separator, 7 to 10.
		/// </summary>
		public const string Header = "IQP|7";

		private string _QuoteId;

		public string QuoteId
		{
			get { return _QuoteId; }
			set { _QuoteId = value; }
		}

		private string _Status;

		public string Status
		{
			get { return _Status; }
			set { _Status = value; }
		}

		public SubsQuoteFrameData()
		{
			QuoteId = "";
			Status = "";
		}
		
		/// <summary>
		/// Restores the same empty state the constructor sets up, so a reused frame never carries
		/// an earlier quote id.
		/// </summary>
		public void Clear()
		{
			QuoteId = "";
			Status = "";
		}

		/// <summary>
		/// Strings are immutable, so copying the references gives a snapshot that later sets or
		/// Clear on this frame cannot alter.
		/// </summary>
		public SubsQuoteFrameData Clone()
		{
			SubsQuoteFrameData outdata = new SubsQuoteFrameData();
			outdata.QuoteId = QuoteId;
			outdata.Status  = Status;
			return outdata;
		}
    }

    public class SubsTop20FrameData : IFramingData
    {
        public const string Header = "IQP|8";

        private string _Top20Id;

        public string Top20Id
        {
            get { return _Top20Id; }
            set { _Top20Id = value; }
        }

        private string _Status;

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public SubsTop20FrameData()
        {
            Top20Id = "";
            Status = "";
        }

        public void Clear()
        {
            Top20Id = "";
            Status = "";
        }

        public SubsTop20FrameData Clone()
        {
            SubsTop20FrameData outdata = new SubsTop20FrameData();
            outdata.Top20Id = Top20Id;
            outdata.Status = Status;
            return outdata;
        }
    }

    public class SubsLiveTradeFrameData : IFramingData
    {
        /// <summary>
        /// This frame and the live order frame carry only a status, so Clone and Clear touch that
        /// single field.
        /// </summary>
        public const string Header = "IQP|9";

        private string _Status;

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public SubsLiveTradeFrameData()
        {
            Status = "";
        }

        public void Clear()
        {
            Status = "";
        }

        public SubsLiveTradeFrameData Clone()
        {
            SubsLiveTradeFrameData outdata = new SubsLiveTradeFrameData();
            outdata.Status = Status;
            return outdata;
        }
    }

    public class SubsLiveOrderFrameData : IFramingData
    {
        public const string Header = "IQP|10";

        private string _Status;

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        public SubsLiveOrderFrameData()
        {
            Status = "";
        }

        public void Clear()
        {
            Status = "";
        }

        public SubsLiveOrderFrameData Clone()
        {
            SubsLiveOrderFrameData outdata = new SubsLiveOrderFrameData();
            outdata.Status = Status;
            return outdata;
        }
    }
}
