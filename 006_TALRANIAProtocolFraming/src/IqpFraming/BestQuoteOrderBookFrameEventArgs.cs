/*
 * Wraps decoded frames in event arguments, casting the IFramingData handed to the base into the
 * concrete frame type so handlers get typed access.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
	public class BestQuoteOrderBookEventArgs : NewFrameEventArgs
	{
		private BestQuoteOrderBookFrameData _bestqordbook;
		public BestQuoteOrderBookEventArgs( IFramingData data )
			: base( data )
		{
			// Direct cast: any other IFramingData throws InvalidCastException, while null is
			// stored as null.
			_bestqordbook = (BestQuoteOrderBookFrameData)data;
		}

		public BestQuoteOrderBookFrameData BestQuoteOrderBookData
		{
			get { return _bestqordbook; }
			set { _bestqordbook = value; }
		}
	}

	public class RequestBestQuoteOrderBookEventArgs : NewFrameEventArgs
	{
		private RequestBestQuoteOrderBookFrameData _requestdata;
		public RequestBestQuoteOrderBookEventArgs(IFramingData data)
			: base(data)
		{
			_requestdata = (RequestBestQuoteOrderBookFrameData)data;
		}

		public RequestBestQuoteOrderBookFrameData RequestData
		{
			get { return _requestdata; }
			set { _requestdata = value; }
		}
	}
}
