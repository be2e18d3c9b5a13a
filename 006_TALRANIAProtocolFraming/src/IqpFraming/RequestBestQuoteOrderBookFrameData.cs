/*
 * Carries one stock code for a best-quote request; Clone copies it and Clear sets it to empty.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
	public class RequestBestQuoteOrderBookFrameData : IFramingData
	{
		/// <summary>
		/// Starts null, unlike the other frames, until it is set or cleared.
		/// </summary>
		private string _stock;
		public string StockCode
		{
			get { return _stock; }
			set { _stock = value; }
		}

		public void Clear()
		{
			_stock = "";
		}

		public RequestBestQuoteOrderBookFrameData Clone()
		{
			RequestBestQuoteOrderBookFrameData outdata;

			outdata = new RequestBestQuoteOrderBookFrameData();
			outdata._stock = _stock;

			return outdata;
		}
	}
}
