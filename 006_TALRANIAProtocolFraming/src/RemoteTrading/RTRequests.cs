/*
 * Defines the remote-trading request messages as typed views over RTData's Fields collection. Each
 * class ties one EnumRemoteTradingFrame value to a fixed field count. The parameterless
 * constructor passes both to the base to build a new request of that size. The RTData-taking
 * constructor wraps an existing message, overwrites its PacketType with this frame's number as
 * invariant text, and only then calls AssertFieldCount with the same size. Properties read and
 * write Fields by fixed index, so a property's index is its position in the message, and no value
 * is parsed, formatted or validated here.
 */
using System;
using System.Globalization;

namespace TALRANIA.ProtocolFraming.RemoteTrading
{
    /// <summary>
    /// Asks whether the user's session is still connected.
    /// </summary>
    public class RTCheckConnectDataRequest : RTData
    {
        /// <summary>
        /// Wraps a message that arrived as plain RTData. After the base constructor runs,
        /// PacketType is replaced with this class's frame number, whatever the source carried.
        /// AssertFieldCount is then called with 2, the count that UserId and TerminalId index at 0
        /// and 1.
        /// </summary>
        public RTCheckConnectDataRequest(RTData source)
            : base(source)
        {
            // Convert.ToString with InvariantCulture writes the enum's integer as plain decimal
            // digits whatever the thread culture is, so a value of 12 becomes "12". Every class
            // below uses the same pattern.
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.CheckConnect, CultureInfo.InvariantCulture);
            AssertFieldCount(2);
        }

        /// <summary>
        /// Builds a new request for sending. The base gets the field count and the frame kind
        /// together, so the count must stay one above the highest property index.
        /// </summary>
        public RTCheckConnectDataRequest()
            : base(2, EnumRemoteTradingFrame.CheckConnect)
        {
        }

        public String UserId
        {
            // Slot 0 of Fields. The index is the field's only identity, so swapping indices
            // between properties swaps their positions in the message.
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String TerminalId
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }
    }

    /// <summary>
    /// Asks for the stock list; VersionRevision is "rev" or "rev;startIndex".
    /// </summary>
    public class RTAllStockDataRequest : RTData
    {
        public RTAllStockDataRequest(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.AllStock, CultureInfo.InvariantCulture);
            // The count of 1 matches the single property below. The check runs after PacketType
            // has already been replaced.
            AssertFieldCount(1);
        }

        public RTAllStockDataRequest()
            : base(1, EnumRemoteTradingFrame.AllStock)
        {
        }

        /// <summary>
        /// Holds the whole composite text. Nothing here splits on the semicolon, so callers build
        /// and read a value such as "7;200" themselves.
        /// </summary>
        public String VersionRevision
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }
    }

    /// <summary>
    /// Asks for the board list.
    /// </summary>
    public class RTAllBoardDataRequest : RTData
    {
        public RTAllBoardDataRequest(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.AllBoard, CultureInfo.InvariantCulture);
            AssertFieldCount(1);
        }

        /// <summary>
        /// A new board request starts with one slot, which BoardType fills.
        /// </summary>
        public RTAllBoardDataRequest()
            : base(1, EnumRemoteTradingFrame.AllBoard)
        {
        }

        public String BoardType
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }
    }

    /// <summary>
    /// Asks for the broker list.
    /// </summary>
    public class RTAllBrokerDataRequest : RTData
    {
        public RTAllBrokerDataRequest(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.AllBroker, CultureInfo.InvariantCulture);
            AssertFieldCount(1);
        }

        public RTAllBrokerDataRequest()
            : base(1, EnumRemoteTradingFrame.AllBroker)
        {
        }

        /// <summary>
        /// Uses the same one-slot layout and name as the stock request's VersionRevision. The two
        /// requests differ only in the frame kind set as PacketType.
        /// </summary>
        public String VersionRevision
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }
    }

    /// <summary>
    /// Asks for the clients the user may trade for.
    /// </summary>
    public class RTAllClientDataRequest : RTData
    {
        public RTAllClientDataRequest(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.AllClient, CultureInfo.InvariantCulture);
            AssertFieldCount(1);
        }

        public RTAllClientDataRequest()
            : base(1, EnumRemoteTradingFrame.AllClient)
        {
        }

        public String UserId
        {
            // UserId is slot 0 here but slot 1 in the position request below, so the same name
            // does not imply the same position across classes.
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }
    }

    /// <summary>
    /// Asks for a client's portfolio detail on a date (MM/dd/yy).
    /// </summary>
    public class RTClientPortfolioDetailDataRequest : RTData
    {
        public RTClientPortfolioDetailDataRequest(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.ClientPortfolioDetail, CultureInfo.InvariantCulture);
            AssertFieldCount(2);
        }

        public RTClientPortfolioDetailDataRequest()
            : base(2, EnumRemoteTradingFrame.ClientPortfolioDetail)
        {
        }

        /// <summary>
        /// Nothing here formats or checks the MM/dd/yy text. With DateTime.ToString, the "/" in a
        /// custom format is the culture's date separator, so a culture-neutral provider keeps the
        /// slashes literal.
        /// </summary>
        public String Date
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String ClientId
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }
    }

    /// <summary>
    /// Asks for the portfolio positions visible to the user.
    /// </summary>
    public class RTClientPositionPortfolioDataRequest : RTData
    {
        public RTClientPositionPortfolioDataRequest(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.ClientPositionPortfolio, CultureInfo.InvariantCulture);
            // Nine slots, 0 through 8: Date, UserId, AsSales, AsDealer, AsController, Margin,
            // NonMargin, ClientId and OfficeId, in that order.
            AssertFieldCount(9);
        }

        public RTClientPositionPortfolioDataRequest()
            : base(9, EnumRemoteTradingFrame.ClientPositionPortfolio)
        {
        }

        public String Date
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String UserId
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        /// <summary>
        /// AsSales, AsDealer and AsController are plain strings. No allowed values are defined or
        /// checked here, so the caller decides their text.
        /// </summary>
        public String AsSales
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }

        public String AsDealer
        {
            get { return Fields[3]; }
            set { Fields[3] = value; }
        }

        public String AsController
        {
            get { return Fields[4]; }
            set { Fields[4] = value; }
        }

        /// <summary>
        /// Margin and NonMargin are separate slots, 5 and 6. Setting one leaves the other at
        /// whatever value it already holds.
        /// </summary>
        public String Margin
        {
            get { return Fields[5]; }
            set { Fields[5] = value; }
        }

        public String NonMargin
        {
            get { return Fields[6]; }
            set { Fields[6] = value; }
        }

        public String ClientId
        {
            get { return Fields[7]; }
            set { Fields[7] = value; }
        }

        public String OfficeId
        {
            get { return Fields[8]; }
            set { Fields[8] = value; }
        }
    }

    /// <summary>
    /// Asks for a client's trade limit for a stock.
    /// </summary>
    public class RTTradeLimitDataRequest : RTData
    {
        public RTTradeLimitDataRequest(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.TradeLimit, CultureInfo.InvariantCulture);
            // Four slots: ClientId, StockID, Liquidity and BoardID at 0 to 3.
            AssertFieldCount(4);
        }

        public RTTradeLimitDataRequest()
            : base(4, EnumRemoteTradingFrame.TradeLimit)
        {
        }

        public String ClientId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        /// <summary>
        /// The casing differs from StockId in the balance and order requests. Only the index
        /// matters to Fields.
        /// </summary>
        public String StockID
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        public String Liquidity
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }

        public String BoardID
        {
            get { return Fields[3]; }
            set { Fields[3] = value; }
        }
    }

    /// <summary>
    /// Asks for a client's balance of a stock.
    /// </summary>
    public class RTStockBalanceDataRequest : RTData
    {
        public RTStockBalanceDataRequest(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.StockBalance, CultureInfo.InvariantCulture);
            // Three slots. ClientId, StockId and BoardID use the same order as the first, second
            // and fourth slots of the trade limit request, without Liquidity.
            AssertFieldCount(3);
        }

        public RTStockBalanceDataRequest()
            : base(3, EnumRemoteTradingFrame.StockBalance)
        {
        }

        public String ClientId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String StockId
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        public String BoardID
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }
    }

    /// <summary>
    /// Asks for the cash of the user's clients.
    /// </summary>
    public class RTClientCashDataRequest : RTData
    {
        public RTClientCashDataRequest(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.ClientCash, CultureInfo.InvariantCulture);
            AssertFieldCount(1);
        }

        public RTClientCashDataRequest()
            : base(1, EnumRemoteTradingFrame.ClientCash)
        {
        }

        public String UserId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }
    }

    /// <summary>
    /// Asks for the broker interface set-up; it has no fields.
    /// </summary>
    public class RTInitBrokerInterfaceDataRequest : RTData
    {
        public RTInitBrokerInterfaceDataRequest(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.InitBrokerInterface, CultureInfo.InvariantCulture);
            // There are no properties, so the request carries only its frame kind. The wrapped
            // source is still checked through AssertFieldCount, here with 0.
            AssertFieldCount(0);
        }

        /// <summary>
        /// A zero-sized base gives a new request with its frame kind and no fields.
        /// </summary>
        public RTInitBrokerInterfaceDataRequest()
            : base(0, EnumRemoteTradingFrame.InitBrokerInterface)
        {
        }
    }

    /// <summary>
    /// Asks for the price tick table; it has no fields.
    /// </summary>
    public class RTPriceFraksiRequest : RTData
    {
        public RTPriceFraksiRequest(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.PriceFraksi, CultureInfo.InvariantCulture);
            // Same shape as the broker interface request. Only the frame number written to
            // PacketType differs.
            AssertFieldCount(0);
        }

        public RTPriceFraksiRequest()
            : base(0, EnumRemoteTradingFrame.PriceFraksi)
        {
        }
    }

    /// <summary>
    /// Asks for the orders matching these filters; empty filters match all.
    /// </summary>
    public class RTAllOrderDataRequest : RTData
    {
        public RTAllOrderDataRequest(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.AllOrder, CultureInfo.InvariantCulture);
            // Fifteen slots, one for each property from MarketId at 0 to OrderLot at 14.
            AssertFieldCount(15);
        }

        /// <summary>
        /// Callers set only the filters they need. Every other slot keeps whatever initial value
        /// the base constructor gives it.
        /// </summary>
        public RTAllOrderDataRequest()
            : base(15, EnumRemoteTradingFrame.AllOrder)
        {
        }

        public String MarketId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String BoardId
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        public String ControllerId
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }

        public String DealerId
        {
            get { return Fields[3]; }
            set { Fields[3] = value; }
        }

        public String SalesId
        {
            get { return Fields[4]; }
            set { Fields[4] = value; }
        }

        public String ClientId
        {
            get { return Fields[5]; }
            set { Fields[5] = value; }
        }

        /// <summary>
        /// BuySell is free text. No side codes are defined here, so the caller and the receiver
        /// must agree on them.
        /// </summary>
        public String BuySell
        {
            get { return Fields[6]; }
            set { Fields[6] = value; }
        }

        public String StockId
        {
            get { return Fields[7]; }
            set { Fields[7] = value; }
        }

        public String OrderPrice
        {
            // OrderPrice, like OrderLot, is carried as text. Writing it with InvariantCulture, as
            // PacketType is written, keeps a locale's decimal or group separator out of the field.
            get { return Fields[8]; }
            set { Fields[8] = value; }
        }

        public String Custom
        {
            get { return Fields[9]; }
            set { Fields[9] = value; }
        }

        public String OrderExpire
        {
            get { return Fields[10]; }
            set { Fields[10] = value; }
        }

        public String Advertising
        {
            get { return Fields[11]; }
            set { Fields[11] = value; }
        }

        public String OrderId
        {
            // The index, not the name, places each value. OrderId is slot 12, after Advertising
            // and before Session.
            get { return Fields[12]; }
            set { Fields[12] = value; }
        }

        public String Session
        {
            get { return Fields[13]; }
            set { Fields[13] = value; }
        }

        public String OrderLot
        {
            // OrderLot is the last slot, 14, so the count of 15 given to the base and to
            // AssertFieldCount must stay one above it.
            get { return Fields[14]; }
            set { Fields[14] = value; }
        }
    }
}
