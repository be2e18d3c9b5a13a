/*
 * Maps the 14 positional fields of an MI trade row onto named properties, each reading and writing
 * one fixed index of the base Fields. MIDataAllRTTrade stamps packet type 11. MIDataTradeList
 * inherits every property and overwrites the type with 5, so both share one layout and differ only
 * by type. Each type can be built empty or from an existing MIData.
 */
using System;
using System.Globalization;

namespace TALRANIA.ProtocolFraming.MIFrame
{
    /// <summary>
    /// One trade of the all-trade list (packet type 11), with the 14 fields of an RT_Trade row in
    /// this order.
    /// </summary>
    public class MIDataAllRTTrade : MIData
    {
        public MIDataAllRTTrade(MIData source)
            : base(source)
        {
            // Both constructors set sequence number "0" and write the packet type as invariant
            // decimal text, e.g. PT_MIFRAME_DATA_ALLTRADELIST gives "11".
            SequenceNumber = "0";
            PacketType = Convert.ToString((int)EnumMIframe.PT_MIFRAME_DATA_ALLTRADELIST, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 14 is one slot per property below, indexes 0 through 13.
        /// </summary>
        public MIDataAllRTTrade()
            : base(14)
        {
            SequenceNumber = "0";
            PacketType = Convert.ToString((int)EnumMIframe.PT_MIFRAME_DATA_ALLTRADELIST, CultureInfo.InvariantCulture);
        }

        public string MarketTradeId
        {
            set { Fields[0] = value; }
            get { return Fields[0]; }
        }

        public string TradeTime
        {
            set { Fields[1] = value; }
            get { return Fields[1]; }
        }

        public string BoardId
        {
            set { Fields[2] = value; }
            get { return Fields[2]; }
        }

        public string CounterpartBrokerId
        {
            set { Fields[3] = value; }
            get { return Fields[3]; }
        }

        public string BuySell
        {
            set { Fields[4] = value; }
            get { return Fields[4]; }
        }

        public string TradeDate
        {
            set { Fields[5] = value; }
            get { return Fields[5]; }
        }

        public string StockId
        {
            set { Fields[6] = value; }
            get { return Fields[6]; }
        }

        public string InvestorType
        {
            set { Fields[7] = value; }
            get { return Fields[7]; }
        }

        public string TradePrice
        {
            set { Fields[8] = value; }
            get { return Fields[8]; }
        }

        public string TradeLot
        {
            set { Fields[9] = value; }
            get { return Fields[9]; }
        }

        public string TradeVolume
        {
            set { Fields[10] = value; }
            get { return Fields[10]; }
        }

        public string MarketReference
        {
            set { Fields[11] = value; }
            get { return Fields[11]; }
        }

        public string MarketOrderId
        {
            set { Fields[12] = value; }
            get { return Fields[12]; }
        }

        public string TradeStatus
        {
            set { Fields[13] = value; }
            get { return Fields[13]; }
        }
    }

    /// <summary>
    /// One pushed trade (packet type 5), laid out as MIDataAllRTTrade.
    /// </summary>
    public class MIDataTradeList : MIDataAllRTTrade
    {
        public MIDataTradeList(MIData source)
            : base(source)
        {
            // The base constructor has already set type "11"; this line overwrites it with "5", so
            // the order of the two assignments decides the final type.
            PacketType = Convert.ToString((int)EnumMIframe.PT_MIFRAME_DATA_TRADELIST, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Implicitly chains to the parameterless base, which passes 14 and sets sequence "0" and
        /// type "11" before this line replaces the type.
        /// </summary>
        public MIDataTradeList()
        {
            PacketType = Convert.ToString((int)EnumMIframe.PT_MIFRAME_DATA_TRADELIST, CultureInfo.InvariantCulture);
        }
    }
}
