/*
 * Carries an IQP|6 order-book subscription as two strings, a stock id and a status. Both start
 * empty and Clear sets them back to empty, so one instance can be reused for the next request.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// Order-book subscription for one stock. Status "1" subscribes and "0" unsubscribes.
    /// </summary>
    public class SubsOrderBookFrameData : IFramingData
    {
        public const string Header = "IQP|6";

        private string _StockId;
        public string StockId
        {
            get { return _StockId; }
            set { _StockId = value; }
        }

        private string _Status;
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public SubsOrderBookFrameData()
        {
            StockId = "";
            Status = "";
        }

        public void Clear()
        {
            StockId = "";
            Status = "";
        }
    }
}
