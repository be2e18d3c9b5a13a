/*
 * Defines three remote-trading request rows, each a fixed-length list of string fields named by
 * properties that read and write one index of Fields. Each type has two constructors. One builds a
 * blank row from its field count and packet type. The other adopts an existing RTData, restamps
 * its PacketType as invariant decimal text and only then calls AssertFieldCount.
 * RTOrderSaveDataRequest carries 52 fields of an order to save (type 51). RTSendOrderData carries
 * two (type 52) and RTOrderWithdrawData four (type 53).
 */
using System;
using System.Globalization;

namespace TALRANIA.ProtocolFraming.RemoteTrading
{
    /// <summary>
    /// A new or amended order to save; price and lot are sent formatted "#,##0".
    /// </summary>
    public class RTOrderSaveDataRequest : RTData
    {
        public RTOrderSaveDataRequest(RTData source)
            : base(source)
        {
            // The type is set from the enum whatever the source carried, e.g. OrderSave gives
            // "51", and this happens before the count assertion on the adopted fields.
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.OrderSave, CultureInfo.InvariantCulture);
            // 52 is one slot per property below, indexes 0 through 51, the same count the
            // parameterless constructor passes to the base.
            AssertFieldCount(52);
        }

        /// <summary>
        /// Passes 52 and OrderSave to the base instead of setting PacketType itself.
        /// </summary>
        public RTOrderSaveDataRequest()
            : base(52, EnumRemoteTradingFrame.OrderSave)
        {
        }

        /// <summary>
        /// Slot 0. The send and withdraw requests and RTAllOrderData also keep OrderId first, at
        /// index 0.
        /// </summary>
        public String OrderId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        /// <summary>
        /// Slot 1, matching RTAllOrderData, which also keeps ClientOrderId at index 1.
        /// </summary>
        public String ClientOrderId
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        /// <summary>
        /// Slot 2 here, while RTAllOrderData keeps MarketOrderId at 17, so the two layouts cannot
        /// be copied index for index.
        /// </summary>
        public String MarketOrderId
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }

        /// <summary>
        /// Slot 3 here but 2 in RTAllOrderData, where MarketOrderId no longer sits in front of it.
        /// </summary>
        public String OrderDate
        {
            get { return Fields[3]; }
            set { Fields[3] = value; }
        }

        public String MarketId
        {
            get { return Fields[4]; }
            set { Fields[4] = value; }
        }

        public String BoardId
        {
            get { return Fields[5]; }
            set { Fields[5] = value; }
        }

        public String BrokerId
        {
            get { return Fields[6]; }
            set { Fields[6] = value; }
        }

        public String BuySell
        {
            get { return Fields[7]; }
            set { Fields[7] = value; }
        }

        public String OrderType
        {
            get { return Fields[8]; }
            set { Fields[8] = value; }
        }

        public String OrderExpire
        {
            get { return Fields[9]; }
            set { Fields[9] = value; }
        }

        public String ExpireTime
        {
            get { return Fields[10]; }
            set { Fields[10] = value; }
        }

        /// <summary>
        /// Slot 11. StockId is at index 8 in RTAllOrderData and at 0 in RTAllStockData.
        /// </summary>
        public String StockId
        {
            get { return Fields[11]; }
            set { Fields[11] = value; }
        }

        public String StockType
        {
            get { return Fields[12]; }
            set { Fields[12] = value; }
        }

        public String StockOptionId
        {
            get { return Fields[13]; }
            set { Fields[13] = value; }
        }

        public String Scriptless
        {
            get { return Fields[14]; }
            set { Fields[14] = value; }
        }

        public String LotInShare
        {
            get { return Fields[15]; }
            set { Fields[15] = value; }
        }

        public String Advertisement
        {
            get { return Fields[16]; }
            set { Fields[16] = value; }
        }

        /// <summary>
        /// Slot 17. RTAllOrderData keeps ClientId at 11 and RTAllClientData at 0.
        /// </summary>
        public String ClientId
        {
            get { return Fields[17]; }
            set { Fields[17] = value; }
        }

        public String InvestorType
        {
            get { return Fields[18]; }
            set { Fields[18] = value; }
        }

        public String CurrencyId
        {
            get { return Fields[19]; }
            set { Fields[19] = value; }
        }

        public String CounterpartUserId
        {
            get { return Fields[20]; }
            set { Fields[20] = value; }
        }

        public String CounterpartInvestorType
        {
            get { return Fields[21]; }
            set { Fields[21] = value; }
        }

        /// <summary>
        /// Slot 22. Under the "#,##0" format in invariant culture, a price of 1250 goes out as
        /// "1,250".
        /// </summary>
        public String OrderPrice
        {
            get { return Fields[22]; }
            set { Fields[22] = value; }
        }

        /// <summary>
        /// Slot 23, formatted like OrderPrice, e.g. 1500 lots as "1,500".
        /// </summary>
        public String OrderLot
        {
            get { return Fields[23]; }
            set { Fields[23] = value; }
        }

        public String BasketOrder
        {
            get { return Fields[24]; }
            set { Fields[24] = value; }
        }

        public String BasketSendTime
        {
            get { return Fields[25]; }
            set { Fields[25] = value; }
        }

        public String OrderStatus
        {
            get { return Fields[26]; }
            set { Fields[26] = value; }
        }

        public String TradeLimit
        {
            get { return Fields[27]; }
            set { Fields[27] = value; }
        }

        public String StockBalance
        {
            get { return Fields[28]; }
            set { Fields[28] = value; }
        }

        public String OverLimit
        {
            get { return Fields[29]; }
            set { Fields[29] = value; }
        }

        public String Short
        {
            get { return Fields[30]; }
            set { Fields[30] = value; }
        }

        public String ClientOfficeId
        {
            get { return Fields[31]; }
            set { Fields[31] = value; }
        }

        public String SalesId
        {
            get { return Fields[32]; }
            set { Fields[32] = value; }
        }

        public String DealerId
        {
            get { return Fields[33]; }
            set { Fields[33] = value; }
        }

        public String ControllerId
        {
            get { return Fields[34]; }
            set { Fields[34] = value; }
        }

        /// <summary>
        /// Slot 35, where RTAllOrderData keeps DoneVolume at 25.
        /// </summary>
        public String DoneVolume
        {
            get { return Fields[35]; }
            set { Fields[35] = value; }
        }

        public String EntryTime
        {
            get { return Fields[36]; }
            set { Fields[36] = value; }
        }

        public String EntryBy
        {
            get { return Fields[37]; }
            set { Fields[37] = value; }
        }

        public String EntryTerminal
        {
            get { return Fields[38]; }
            set { Fields[38] = value; }
        }

        public String SaveStatus
        {
            get { return Fields[39]; }
            set { Fields[39] = value; }
        }

        public String UserId
        {
            get { return Fields[40]; }
            set { Fields[40] = value; }
        }

        /// <summary>
        /// Slots 41 to 44 hold the New- values, each paired with the current value kept at ClientId
        /// (17), InvestorType (18), TradeLimit (27) and OverLimit (29).
        /// </summary>
        public String NewClientId
        {
            get { return Fields[41]; }
            set { Fields[41] = value; }
        }

        public String NewInvestorType
        {
            get { return Fields[42]; }
            set { Fields[42] = value; }
        }

        public String NewTradeLimit
        {
            get { return Fields[43]; }
            set { Fields[43] = value; }
        }

        public String NewOverLimit
        {
            get { return Fields[44]; }
            set { Fields[44] = value; }
        }

        public String Liquidity
        {
            get { return Fields[45]; }
            set { Fields[45] = value; }
        }

        public String CurrentRatio
        {
            get { return Fields[46]; }
            set { Fields[46] = value; }
        }

        public String Counter
        {
            get { return Fields[47]; }
            set { Fields[47] = value; }
        }

        public String TotalCounterSplit
        {
            get { return Fields[48]; }
            set { Fields[48] = value; }
        }

        /// <summary>
        /// Slot 49 sits apart from OrderLot at 23, just as PrevOrderId at 50 sits apart from
        /// OrderId at 0.
        /// </summary>
        public String OldLot
        {
            get { return Fields[49]; }
            set { Fields[49] = value; }
        }

        /// <summary>
        /// Slot 50. RTAllOrderData holds PrevOrderId at 27.
        /// </summary>
        public String PrevOrderId
        {
            get { return Fields[50]; }
            set { Fields[50] = value; }
        }

        /// <summary>
        /// Slot 51 is the last of the 52.
        /// </summary>
        public String ComplianceID
        {
            get { return Fields[51]; }
            set { Fields[51] = value; }
        }
    }

    /// <summary>
    /// Sends a stored order on to the market.
    /// </summary>
    public class RTSendOrderData : RTData
    {
        /// <summary>
        /// Same adopt-then-assert order as the order-save row, here with type SendOrder ("52") and
        /// 2 fields.
        /// </summary>
        public RTSendOrderData(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.SendOrder, CultureInfo.InvariantCulture);
            AssertFieldCount(2);
        }

        /// <summary>
        /// Builds a blank 2-field SendOrder row for OrderId and Status.
        /// </summary>
        public RTSendOrderData()
            : base(2, EnumRemoteTradingFrame.SendOrder)
        {
        }

        public String OrderId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        /// <summary>
        /// Slot 1, in this row and in the withdraw row alike.
        /// </summary>
        public String Status
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }
    }

    /// <summary>
    /// Withdraws an order.
    /// </summary>
    public class RTOrderWithdrawData : RTData
    {
        /// <summary>
        /// OrderWithdraw is written as "53" before AssertFieldCount(4) runs.
        /// </summary>
        public RTOrderWithdrawData(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.OrderWithdraw, CultureInfo.InvariantCulture);
            AssertFieldCount(4);
        }

        /// <summary>
        /// Builds a blank 4-field OrderWithdraw row.
        /// </summary>
        public RTOrderWithdrawData()
            : base(4, EnumRemoteTradingFrame.OrderWithdraw)
        {
        }

        public String OrderId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String Status
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        /// <summary>
        /// Slots 2 and 3 hold the user and terminal ids, the same pair RTCheckConnectStatusData
        /// keeps at 0 and 1.
        /// </summary>
        public String UserId
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }

        public String TerminalId
        {
            get { return Fields[3]; }
            set { Fields[3] = value; }
        }
    }
}
