using System;
using GALRIVIO.SystemFramework;

namespace TALRANIA.Message.S21NetTradeHistory
{
    /// <summary>
    /// Price history of a stock between two dates.
    /// </summary>
    public class MsgS21RequestHistoryPrice : AllMessage
    {
        public string StockId { get; set; }
        public DateTime DateFirst { get; set; }
        public DateTime DateLast { get; set; }

        protected override object[] Fields
        {
            get { return new object[] { StockId, DateFirst, DateLast }; }
        }
    }

    /// <summary>
    /// Intraday trades of a stock between two dates, by buyer and seller broker.
    /// </summary>
    public class MsgS21IntradayRequestTradeList : AllMessage
    {
        public string StockId { get; set; }
        public string Buyer { get; set; }
        public string Seller { get; set; }
        public DateTime DateFirst { get; set; }
        public DateTime DateLast { get; set; }

        protected override object[] Fields
        {
            get { return new object[] { StockId, Buyer, Seller, DateFirst, DateLast }; }
        }
    }

    /// <summary>
    /// Intraday price of a stock by time, between two dates. It has the fields of the price
    /// history; the message name tells the two apart.
    /// </summary>
    public class MsgS21IntradayRequestPlotPriceByTime : MsgS21RequestHistoryPrice
    {
    }

    /// <summary>
    /// Traded volume of a stock by price on a day.
    /// </summary>
    public class MsgS21IntradayRequestPlotVolumeByPrice : AllMessage
    {
        public string StockId { get; set; }
        public DateTime Date { get; set; }

        protected override object[] Fields
        {
            get { return new object[] { StockId, Date }; }
        }
    }

    /// <summary>
    /// Net buy and sell of a broker in a stock.
    /// </summary>
    public class MsgS21IntradayRequestNetBuySell : AllMessage
    {
        public string StockId { get; set; }
        public string BrokerId { get; set; }

        protected override object[] Fields
        {
            get { return new object[] { StockId, BrokerId }; }
        }
    }

    /// <summary>
    /// Top 20 stocks; TypeId is a GraphManager.Top20StockType.
    /// </summary>
    public class MsgS21IntradayRequestTop20Stock : AllMessage
    {
        public byte TypeId { get; set; }

        protected override object[] Fields
        {
            get { return new object[] { TypeId }; }
        }
    }

    /// <summary>
    /// Top 20 brokers; TypeId is a GraphManager.Top20BrokerType.
    /// </summary>
    public class MsgS21IntradayRequestTop20Broker : AllMessage
    {
        public byte TypeId { get; set; }

        protected override object[] Fields
        {
            get { return new object[] { TypeId }; }
        }
    }
}
