using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// Quote subscription: the stocks and the quote fields wanted for them. It travels on the quote
    /// frame type (IQP|1), so IqpProtocolFraming.CreateFrame routes it to the quote framing.
    /// </summary>
    public class SubscribtionFrameData : IFramingData
    {
        private List<string> _Stocks = new List<string>();
        private List<string> _Fields = new List<string>();

        /// <summary>
        /// Stock codes in the order they were subscribed.
        /// </summary>
        public Collection<string> Stocks
        {
            get { return new Collection<string>(_Stocks); }
        }

        /// <summary>
        /// Field ids as decimal text, e.g. "56" for EnumQuoteFieldIdCode.LastPrice.
        /// </summary>
        public Collection<string> Fields
        {
            get { return new Collection<string>(_Fields); }
        }

        public void SubscribeStock(string stock)
        {
            _Stocks.Add(stock);
        }

        public void SubscribeField(EnumQuoteFieldIdCode field)
        {
            _Fields.Add(((int)field).ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Empties the stock list only, so one field list can be sent for several stocks in turn.
        /// </summary>
        public void ClearStock()
        {
            _Stocks.Clear();
        }

        public void Clear()
        {
            _Stocks.Clear();
            _Fields.Clear();
        }
    }

    public class SubscribtionEventArgs : NewFrameEventArgs
    {
        private SubscribtionFrameData _subscribtion;

        public SubscribtionEventArgs(IFramingData data)
            : base(data)
        {
            _subscribtion = (SubscribtionFrameData)data;
        }

        public SubscribtionFrameData SubscribtionData
        {
            get { return _subscribtion; }
            set { _subscribtion = value; }
        }
    }
}
