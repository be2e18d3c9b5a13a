/*
 * Gives named access to remote-trading rows: stock, board, broker and client lists, price bands,
 * messages, logon and check-connect answers, client cash and portfolio rows, and order rows. Each
 * class except RTOrderSaveData fixes a field count and a packet type. Its parameterless
 * constructor hands both to RTData. Its copy constructor adopts an existing RTData, restamps
 * PacketType as invariant decimal text and then calls AssertFieldCount with the count. Every
 * property reads and writes one fixed index of Fields. RTOrderSaveData reuses the 47-field
 * RTAllOrderData layout and only replaces the type with OrderSave.
 */
using System;
using System.Globalization;

namespace TALRANIA.ProtocolFraming.RemoteTrading
{
    /// <summary>
    /// One stock of the list: RecordRowNumber runs from "1" (which restarts the list) to RecordCount.
    /// </summary>
    public class RTAllStockData : RTData
    {
        public RTAllStockData(RTData source)
            : base(source)
        {
            // The row is stamped AllStock ("30") whatever type the source carried, and only then
            // does AssertFieldCount(35) run on the adopted fields.
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.AllStock, CultureInfo.InvariantCulture);
            // 35 is one slot per property below, indexes 0 through 34.
            AssertFieldCount(35);
        }

        /// <summary>
        /// Builds an empty 35-field row already typed AllStock.
        /// </summary>
        public RTAllStockData()
            : base(35, EnumRemoteTradingFrame.AllStock)
        {
        }

        /// <summary>
        /// Slot 0. The same stock code appears at index 8 of RTAllOrderData and at 2 of
        /// RTClientStockData.
        /// </summary>
        public String StockId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        /// <summary>
        /// Slot 1. RTClientStockData has its own SecuritiesName at 37, apart from its StockId at 2.
        /// </summary>
        public String StockName
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        /// <summary>
        /// Slot 2. The order-save request has StockType at 12 and Scriptless at 14, while this row
        /// has them at 2 and 3.
        /// </summary>
        public String StockType
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }

        public String Scriptless
        {
            get { return Fields[3]; }
            set { Fields[3] = value; }
        }

        /// <summary>
        /// Slot 4. RTOrderSaveDataRequest has its own LotInShare at 15 and RTAllOrderData at 9.
        /// </summary>
        public String LotInShare
        {
            get { return Fields[4]; }
            set { Fields[4] = value; }
        }

        public String PreOpening
        {
            get { return Fields[5]; }
            set { Fields[5] = value; }
        }

        /// <summary>
        /// Slot 6. The cash and portfolio rows keep CurrencyId at 2 and 3, each followed by a
        /// CurrencyRate, which this row lacks.
        /// </summary>
        public String CurrencyId
        {
            get { return Fields[6]; }
            set { Fields[6] = value; }
        }

        public String StockOptionId
        {
            get { return Fields[7]; }
            set { Fields[7] = value; }
        }

        /// <summary>
        /// Slot 8. RTClientStockData also keeps a ClosePrice, at 15.
        /// </summary>
        public String ClosePrice
        {
            get { return Fields[8]; }
            set { Fields[8] = value; }
        }

        /// <summary>
        /// Slot 9. Liquidity also appears at 17 of RTClientStockData and at 45 of the order-save
        /// request.
        /// </summary>
        public String Liquidity
        {
            get { return Fields[9]; }
            set { Fields[9] = value; }
        }

        /// <summary>
        /// Slot 10. RTClientStockData names it HairCut at 18 and adds a HaircutVal at 32.
        /// </summary>
        public String Haircut
        {
            get { return Fields[10]; }
            set { Fields[10] = value; }
        }

        public String IncomeTax
        {
            get { return Fields[11]; }
            set { Fields[11] = value; }
        }

        public String MinimumStep
        {
            get { return Fields[12]; }
            set { Fields[12] = value; }
        }

        public String Margin
        {
            get { return Fields[13]; }
            set { Fields[13] = value; }
        }

        /// <summary>
        /// Slot 14. The order rows also carry a Short, at 30 in the request and at 21 in
        /// RTAllOrderData.
        /// </summary>
        public String Short
        {
            get { return Fields[14]; }
            set { Fields[14] = value; }
        }

        /// <summary>
        /// Slot 15 holds the list length as text. With RecordCount "3" the rows come numbered "1",
        /// "2", "3" in RecordRowNumber.
        /// </summary>
        public String RecordCount
        {
            get { return Fields[15]; }
            set { Fields[15] = value; }
        }

        /// <summary>
        /// Slot 16, right after RecordCount, so comparing the two identifies the last row.
        /// </summary>
        public String RecordRowNumber
        {
            get { return Fields[16]; }
            set { Fields[16] = value; }
        }

        /// <summary>
        /// Slots 17 and 18 hold separate buy and sell suspension flags. RTAllClientData has the
        /// same pair at 34 and 35.
        /// </summary>
        public String SuspendBuy
        {
            get { return Fields[17]; }
            set { Fields[17] = value; }
        }

        public String SuspendSell
        {
            get { return Fields[18]; }
            set { Fields[18] = value; }
        }

        /// <summary>
        /// Slot 19. RTAllBrokerData also carries a VersionRevision, at its last index 3.
        /// </summary>
        public String VersionRevision
        {
            get { return Fields[19]; }
            set { Fields[19] = value; }
        }

        /// <summary>
        /// Slots 20 to 25 hold the margin haircut, product limits and multipliers, each as unparsed
        /// text.
        /// </summary>
        public String MarginHaircut
        {
            get { return Fields[20]; }
            set { Fields[20] = value; }
        }

        public String RegProductLimit
        {
            get { return Fields[21]; }
            set { Fields[21] = value; }
        }

        public String MarginProductLimit
        {
            get { return Fields[22]; }
            set { Fields[22] = value; }
        }

        public String InstProductLimit
        {
            get { return Fields[23]; }
            set { Fields[23] = value; }
        }

        public String RegMultiplier
        {
            get { return Fields[24]; }
            set { Fields[24] = value; }
        }

        public String OTMultiplier
        {
            get { return Fields[25]; }
            set { Fields[25] = value; }
        }

        public String StockCategory
        {
            get { return Fields[26]; }
            set { Fields[26] = value; }
        }

        /// <summary>
        /// Slot 27. The order rows keep MarketId at 4 (request) and at 3 (RTAllOrderData).
        /// </summary>
        public String MarketId
        {
            get { return Fields[27]; }
            set { Fields[27] = value; }
        }

        /// <summary>
        /// Slot 28 is a status text, separate from the suspend flags at 17 and 18.
        /// </summary>
        public String Status
        {
            get { return Fields[28]; }
            set { Fields[28] = value; }
        }

        public String Remarks2
        {
            get { return Fields[29]; }
            set { Fields[29] = value; }
        }

        public String IsSyariah
        {
            get { return Fields[30]; }
            set { Fields[30] = value; }
        }

        public String ExercisePrice
        {
            get { return Fields[31]; }
            set { Fields[31] = value; }
        }

        public String MarginPlus
        {
            get { return Fields[32]; }
            set { Fields[32] = value; }
        }

        public String MinimumTopUp
        {
            get { return Fields[33]; }
            set { Fields[33] = value; }
        }

        /// <summary>
        /// Slot 34 is the last of the 35.
        /// </summary>
        public String MinimumSubscribes
        {
            get { return Fields[34]; }
            set { Fields[34] = value; }
        }
    }

    /// <summary>
    /// One board of the list.
    /// </summary>
    public class RTAllBoardData : RTData
    {
        public RTAllBoardData(RTData source)
            : base(source)
        {
            // Stamps AllBoard ("31"), then AssertFieldCount(4) runs for the four properties below.
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.AllBoard, CultureInfo.InvariantCulture);
            AssertFieldCount(4);
        }

        /// <summary>
        /// Builds an empty 4-field AllBoard row.
        /// </summary>
        public RTAllBoardData()
            : base(4, EnumRemoteTradingFrame.AllBoard)
        {
        }

        /// <summary>
        /// Slot 0. The order rows carry BoardId at 5 (request) and at 4 (RTAllOrderData).
        /// </summary>
        public String BoardId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String BoardName
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        public String BoardType
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }

        /// <summary>
        /// Slot 3. Unlike the stock row, a board row has a row number but no RecordCount.
        /// </summary>
        public String RecordRowNumber
        {
            get { return Fields[3]; }
            set { Fields[3] = value; }
        }
    }

    /// <summary>
    /// One broker of the list.
    /// </summary>
    public class RTAllBrokerData : RTData
    {
        public RTAllBrokerData(RTData source)
            : base(source)
        {
            // Stamps AllBroker ("32"), then AssertFieldCount(4) runs.
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.AllBroker, CultureInfo.InvariantCulture);
            AssertFieldCount(4);
        }

        /// <summary>
        /// Builds an empty 4-field AllBroker row.
        /// </summary>
        public RTAllBrokerData()
            : base(4, EnumRemoteTradingFrame.AllBroker)
        {
        }

        /// <summary>
        /// Slot 0. The order-save request names a BrokerId at 6.
        /// </summary>
        public String BrokerId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String BrokerName
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        /// <summary>
        /// Slot 2. A broker row carries the list length but, unlike the board row, no row number.
        /// </summary>
        public String RecordCount
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }

        /// <summary>
        /// Slot 3. The stock row has VersionRevision at 19.
        /// </summary>
        public String VersionRevision
        {
            get { return Fields[3]; }
            set { Fields[3] = value; }
        }
    }

    /// <summary>
    /// One client of the list; RecordCount is the number of clients in it.
    /// </summary>
    public class RTAllClientData : RTData
    {
        public RTAllClientData(RTData source)
            : base(source)
        {
            // Stamps AllClient ("33"), then AssertFieldCount(43) runs for indexes 0 through 42.
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.AllClient, CultureInfo.InvariantCulture);
            AssertFieldCount(43);
        }

        /// <summary>
        /// Builds an empty 43-field AllClient row.
        /// </summary>
        public RTAllClientData()
            : base(43, EnumRemoteTradingFrame.AllClient)
        {
        }

        /// <summary>
        /// Slot 0. The cash, portfolio header, portfolio stock and order rows carry this id at 1,
        /// 1, 1 and 11.
        /// </summary>
        public String ClientId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String ClientName
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        public String ClientType
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }

        public String ClientCategory
        {
            get { return Fields[3]; }
            set { Fields[3] = value; }
        }

        public String Group
        {
            get { return Fields[4]; }
            set { Fields[4] = value; }
        }

        public String GroupId
        {
            get { return Fields[5]; }
            set { Fields[5] = value; }
        }

        public String Nationality
        {
            get { return Fields[6]; }
            set { Fields[6] = value; }
        }

        public String Afiliated
        {
            get { return Fields[7]; }
            set { Fields[7] = value; }
        }

        /// <summary>
        /// Slot 8. The order-save request carries a ClientOfficeId at 31.
        /// </summary>
        public String OfficeId
        {
            get { return Fields[8]; }
            set { Fields[8] = value; }
        }

        /// <summary>
        /// Slot 9. DealerId (36) and ControllerId (37) complete the trio that the order rows carry
        /// at 32 to 34 in the request and at 22 to 24 in RTAllOrderData.
        /// </summary>
        public String SalesId
        {
            get { return Fields[9]; }
            set { Fields[9] = value; }
        }

        public String Void
        {
            get { return Fields[10]; }
            set { Fields[10] = value; }
        }

        public String Suspend
        {
            get { return Fields[11]; }
            set { Fields[11] = value; }
        }

        public String FullSubscribed
        {
            get { return Fields[12]; }
            set { Fields[12] = value; }
        }

        public String NoSubscribed
        {
            get { return Fields[13]; }
            set { Fields[13] = value; }
        }

        public String Tplus
        {
            get { return Fields[14]; }
            set { Fields[14] = value; }
        }

        /// <summary>
        /// Slots 15 to 17 hold the credit limit and its maximum and minimum as separate texts.
        /// </summary>
        public String CreditLimit
        {
            get { return Fields[15]; }
            set { Fields[15] = value; }
        }

        public String MaxCreditLimit
        {
            get { return Fields[16]; }
            set { Fields[16] = value; }
        }

        public String MinCreditLimit
        {
            get { return Fields[17]; }
            set { Fields[17] = value; }
        }

        /// <summary>
        /// Slots 18 to 24 hold margins, ratios and limits as unparsed text.
        /// </summary>
        public String CashMargin
        {
            get { return Fields[18]; }
            set { Fields[18] = value; }
        }

        public String StockMargin
        {
            get { return Fields[19]; }
            set { Fields[19] = value; }
        }

        public String MarginRatio
        {
            get { return Fields[20]; }
            set { Fields[20] = value; }
        }

        public String TopUpRatio
        {
            get { return Fields[21]; }
            set { Fields[21] = value; }
        }

        public String ForceSellRatio
        {
            get { return Fields[22]; }
            set { Fields[22] = value; }
        }

        public String CollateralLimit
        {
            get { return Fields[23]; }
            set { Fields[23] = value; }
        }

        public String ShortLimit
        {
            get { return Fields[24]; }
            set { Fields[24] = value; }
        }

        /// <summary>
        /// Slots 25 and 26 are the buy and sell commission percentages, kept as text.
        /// </summary>
        public String BuyComissionPercent
        {
            get { return Fields[25]; }
            set { Fields[25] = value; }
        }

        public String SellComissionPercent
        {
            get { return Fields[26]; }
            set { Fields[26] = value; }
        }

        public String NoApprove
        {
            get { return Fields[27]; }
            set { Fields[27] = value; }
        }

        public String ShortSellStockOnly
        {
            get { return Fields[28]; }
            set { Fields[28] = value; }
        }

        public String MarginStockOnly
        {
            get { return Fields[29]; }
            set { Fields[29] = value; }
        }

        /// <summary>
        /// Slots 30 and 31 give separate approval methods for buying and selling.
        /// </summary>
        public String BuyApproveMethod
        {
            get { return Fields[30]; }
            set { Fields[30] = value; }
        }

        public String SellApproveMethod
        {
            get { return Fields[31]; }
            set { Fields[31] = value; }
        }

        public String ClientIDReguler
        {
            get { return Fields[32]; }
            set { Fields[32] = value; }
        }

        /// <summary>
        /// Slot 33 sits in the middle of the row, not at its end as in the stock and cash rows, and
        /// this row has no RecordRowNumber.
        /// </summary>
        public String RecordCount
        {
            get { return Fields[33]; }
            set { Fields[33] = value; }
        }

        public String SuspendBuy
        {
            get { return Fields[34]; }
            set { Fields[34] = value; }
        }

        public String SuspendSell
        {
            get { return Fields[35]; }
            set { Fields[35] = value; }
        }

        public String DealerId
        {
            get { return Fields[36]; }
            set { Fields[36] = value; }
        }

        public String ControllerId
        {
            get { return Fields[37]; }
            set { Fields[37] = value; }
        }

        /// <summary>
        /// Slot 38. The order-save request carries ComplianceID at its last index, 51.
        /// </summary>
        public String ComplianceID
        {
            get { return Fields[38]; }
            set { Fields[38] = value; }
        }

        /// <summary>
        /// Slots 39 to 42 hold the contact numbers and email. Index 42 is the last of the 43.
        /// </summary>
        public String Phone
        {
            get { return Fields[39]; }
            set { Fields[39] = value; }
        }

        public String Fax
        {
            get { return Fields[40]; }
            set { Fields[40] = value; }
        }

        public String Cellular
        {
            get { return Fields[41]; }
            set { Fields[41] = value; }
        }

        public String Email
        {
            get { return Fields[42]; }
            set { Fields[42] = value; }
        }
    }

    /// <summary>
    /// One price band and its tick, all integer text.
    /// </summary>
    public class RTPriceFraksiData : RTData
    {
        public RTPriceFraksiData(RTData source)
            : base(source)
        {
            // Stamps PriceFraksi ("34"), then AssertFieldCount(3) runs.
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.PriceFraksi, CultureInfo.InvariantCulture);
            AssertFieldCount(3);
        }

        /// <summary>
        /// Builds an empty 3-field PriceFraksi row.
        /// </summary>
        public RTPriceFraksiData()
            : base(3, EnumRemoteTradingFrame.PriceFraksi)
        {
        }

        /// <summary>
        /// Slots 0 and 1 bound a band and slot 2 holds its tick, e.g. PriceFrom "200", PriceTo
        /// "500", Fraksi "2". Parsing them into numbers is left to whoever reads the row.
        /// </summary>
        public String PriceFrom
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String PriceTo
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        public String Fraksi
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }
    }

    /// <summary>
    /// A message pushed by the server: when, from whom and its text.
    /// </summary>
    public class RTMessageData : RTData
    {
        public RTMessageData(RTData source)
            : base(source)
        {
            // Stamps Message ("60"), then AssertFieldCount(3) runs.
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.Message, CultureInfo.InvariantCulture);
            AssertFieldCount(3);
        }

        /// <summary>
        /// Builds an empty 3-field Message row.
        /// </summary>
        public RTMessageData()
            : base(3, EnumRemoteTradingFrame.Message)
        {
        }

        /// <summary>
        /// Slots 0 to 2 are time, sender and text, all kept as strings.
        /// </summary>
        public String Time
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String From
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        public String Text
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }
    }

    /// <summary>
    /// The accepted logon (a denied one comes as RTLogOnDeniedData): UserId and TerminalId, then the
    /// user's rights in the column order of the RTUser table (AsSales .. Workspace).
    /// </summary>
    public class RTLogOnAcceptedData : RTData
    {
        public RTLogOnAcceptedData(RTData source)
            : base(source)
        {
            // Stamps LogOn ("2"), the same type as the logon request, before AssertFieldCount(30).
            // A denied logon carries LogOnDenied, "3".
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.LogOn, CultureInfo.InvariantCulture);
            AssertFieldCount(30);
        }

        /// <summary>
        /// Builds an empty 30-field row typed LogOn.
        /// </summary>
        public RTLogOnAcceptedData()
            : base(30, EnumRemoteTradingFrame.LogOn)
        {
        }

        /// <summary>
        /// Slots 0 and 1 match the UserId and TerminalId of RTCheckConnectStatusData.
        /// </summary>
        public String UserId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String TerminalId
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        /// <summary>
        /// Slots 2 to 5 are the role flags, one per role.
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

        public String AsClient
        {
            get { return Fields[5]; }
            set { Fields[5] = value; }
        }

        public String ExpPass
        {
            get { return Fields[6]; }
            set { Fields[6] = value; }
        }

        /// <summary>
        /// Slots 7 and 8 are the user's trade and approve limits, as text.
        /// </summary>
        public String UserTradeLimit
        {
            get { return Fields[7]; }
            set { Fields[7] = value; }
        }

        public String ApproveLimit
        {
            get { return Fields[8]; }
            set { Fields[8] = value; }
        }

        /// <summary>
        /// Slots 9 to 27 hold the per-action rights, mostly as buy and sell pairs like this one and
        /// the next.
        /// </summary>
        public String OrderEntryBuy
        {
            get { return Fields[9]; }
            set { Fields[9] = value; }
        }

        public String OrderEntrySell
        {
            get { return Fields[10]; }
            set { Fields[10] = value; }
        }

        public String OrderAdvertisingBuy
        {
            get { return Fields[11]; }
            set { Fields[11] = value; }
        }

        public String OrderAdvertisingSell
        {
            get { return Fields[12]; }
            set { Fields[12] = value; }
        }

        public String OrderNegDealInput
        {
            get { return Fields[13]; }
            set { Fields[13] = value; }
        }

        public String OrderNegDealConfirm
        {
            get { return Fields[14]; }
            set { Fields[14] = value; }
        }

        public String OrderNegDealTS
        {
            get { return Fields[15]; }
            set { Fields[15] = value; }
        }

        public String AmmendOrderBuy
        {
            get { return Fields[16]; }
            set { Fields[16] = value; }
        }

        public String AmmendOrderSell
        {
            get { return Fields[17]; }
            set { Fields[17] = value; }
        }

        public String WithdrawOrder
        {
            get { return Fields[18]; }
            set { Fields[18] = value; }
        }

        public String ApproveOrder
        {
            get { return Fields[19]; }
            set { Fields[19] = value; }
        }

        public String AmmendRTOrderBuy
        {
            get { return Fields[20]; }
            set { Fields[20] = value; }
        }

        public String AmmendRTOrderSell
        {
            get { return Fields[21]; }
            set { Fields[21] = value; }
        }

        public String WithdrawRTOrder
        {
            get { return Fields[22]; }
            set { Fields[22] = value; }
        }

        public String ViewRTOrder
        {
            get { return Fields[23]; }
            set { Fields[23] = value; }
        }

        public String ViewRTNegDeal
        {
            get { return Fields[24]; }
            set { Fields[24] = value; }
        }

        public String ViewRTTrade
        {
            get { return Fields[25]; }
            set { Fields[25] = value; }
        }

        public String SplitOrderBuy
        {
            get { return Fields[26]; }
            set { Fields[26] = value; }
        }

        public String SplitOrderSell
        {
            get { return Fields[27]; }
            set { Fields[27] = value; }
        }

        public String PrefixClientId
        {
            get { return Fields[28]; }
            set { Fields[28] = value; }
        }

        /// <summary>
        /// Slot 29 is the last of the 30.
        /// </summary>
        public String Workspace
        {
            get { return Fields[29]; }
            set { Fields[29] = value; }
        }
    }

    /// <summary>
    /// The answer to RTCheckConnectDataRequest: the session's user and terminal and its status.
    /// </summary>
    public class RTCheckConnectStatusData : RTData
    {
        public RTCheckConnectStatusData(RTData source)
            : base(source)
        {
            // Stamps CheckConnect ("21"), then AssertFieldCount(3) runs.
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.CheckConnect, CultureInfo.InvariantCulture);
            AssertFieldCount(3);
        }

        /// <summary>
        /// Builds an empty 3-field CheckConnect row.
        /// </summary>
        public RTCheckConnectStatusData()
            : base(3, EnumRemoteTradingFrame.CheckConnect)
        {
        }

        /// <summary>
        /// Slots 0 and 1 hold the same pair as the logon answer's first two fields.
        /// </summary>
        public String UserId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String TerminalId
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        public String Status
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }
    }

    /// <summary>
    /// One cash row of the user's clients, in the column order of the Client_Cash table. RecordRowNumber
    /// runs from "1" (which restarts the list) to RecordCount.
    /// </summary>
    public class RTClientCashData : RTData
    {
        public RTClientCashData(RTData source)
            : base(source)
        {
            // Stamps ClientCash ("40"), then AssertFieldCount(18) runs for indexes 0 through 17.
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.ClientCash, CultureInfo.InvariantCulture);
            AssertFieldCount(18);
        }

        /// <summary>
        /// Builds an empty 18-field ClientCash row.
        /// </summary>
        public RTClientCashData()
            : base(18, EnumRemoteTradingFrame.ClientCash)
        {
        }

        /// <summary>
        /// Slots 0 and 1, date then client id, open the cash row just as they open the portfolio
        /// header and portfolio stock rows.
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

        public String CurrencyId
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }

        public String CurrencyRate
        {
            get { return Fields[3]; }
            set { Fields[3] = value; }
        }

        public String Deposit
        {
            get { return Fields[4]; }
            set { Fields[4] = value; }
        }

        /// <summary>
        /// Slots 5, 6 and 7 are plain text like the rest of the row.
        /// </summary>
        public String AC
        {
            get { return Fields[5]; }
            set { Fields[5] = value; }
        }

        public String AR
        {
            get { return Fields[6]; }
            set { Fields[6] = value; }
        }

        public String AP
        {
            get { return Fields[7]; }
            set { Fields[7] = value; }
        }

        /// <summary>
        /// Slots 8 to 11 are Buy, Sell, Bid and Offer, the same four that RTClientStockData holds
        /// at the same indexes 8 to 11.
        /// </summary>
        public String Buy
        {
            get { return Fields[8]; }
            set { Fields[8] = value; }
        }

        public String Sell
        {
            get { return Fields[9]; }
            set { Fields[9] = value; }
        }

        public String Bid
        {
            get { return Fields[10]; }
            set { Fields[10] = value; }
        }

        public String Offer
        {
            get { return Fields[11]; }
            set { Fields[11] = value; }
        }

        public String Interest
        {
            get { return Fields[12]; }
            set { Fields[12] = value; }
        }

        /// <summary>
        /// Slot 13. The order rows carry TradeLimit at 27 (request) and at 18 (RTAllOrderData).
        /// </summary>
        public String TradeLimit
        {
            get { return Fields[13]; }
            set { Fields[13] = value; }
        }

        public String BeginBuy
        {
            get { return Fields[14]; }
            set { Fields[14] = value; }
        }

        public String BeginSell
        {
            get { return Fields[15]; }
            set { Fields[15] = value; }
        }

        /// <summary>
        /// Slots 16 and 17 end the row with the list length and this row's number, e.g. "5" and "5"
        /// on the last of five rows.
        /// </summary>
        public String RecordCount
        {
            get { return Fields[16]; }
            set { Fields[16] = value; }
        }

        public String RecordRowNumber
        {
            get { return Fields[17]; }
            set { Fields[17] = value; }
        }
    }

    /// <summary>
    /// Opens a client's portfolio: the RTClientStockData rows that follow replace the client's stocks.
    /// </summary>
    public class RTClientPortfolioHeaderData : RTData
    {
        public RTClientPortfolioHeaderData(RTData source)
            : base(source)
        {
            // Typed ClientPositionPortfolio ("42"), while the stock rows that follow use
            // ClientPortfolioDetail ("41"), so the header and its rows differ by type.
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.ClientPositionPortfolio, CultureInfo.InvariantCulture);
            AssertFieldCount(2);
        }

        /// <summary>
        /// Builds an empty 2-field header typed ClientPositionPortfolio.
        /// </summary>
        public RTClientPortfolioHeaderData()
            : base(2, EnumRemoteTradingFrame.ClientPositionPortfolio)
        {
        }

        /// <summary>
        /// Slot 0. RTClientStockData keeps its Date at the same index.
        /// </summary>
        public String Date
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        /// <summary>
        /// Slot 1. The stock rows that follow carry a client id at the same index 1.
        /// </summary>
        public String ClientId
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }
    }

    /// <summary>
    /// One stock of a client's portfolio, in the column order of the Client_Stock table; numbers are
    /// plain text. The last row of a list has RecordRowNumber equal to RecordCount.
    /// </summary>
    public class RTClientStockData : RTData
    {
        public RTClientStockData(RTData source)
            : base(source)
        {
            // Stamps ClientPortfolioDetail ("41"), then AssertFieldCount(44) runs for indexes 0
            // through 43.
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.ClientPortfolioDetail, CultureInfo.InvariantCulture);
            AssertFieldCount(44);
        }

        /// <summary>
        /// Builds an empty 44-field ClientPortfolioDetail row.
        /// </summary>
        public RTClientStockData()
            : base(44, EnumRemoteTradingFrame.ClientPortfolioDetail)
        {
        }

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

        /// <summary>
        /// Slot 2, after the date and the client id.
        /// </summary>
        public String StockId
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }

        public String CurrencyId
        {
            get { return Fields[3]; }
            set { Fields[3] = value; }
        }

        /// <summary>
        /// Slots 3 and 4 hold the currency and its rate, one index later than in the cash row.
        /// </summary>
        public String CurrencyRate
        {
            get { return Fields[4]; }
            set { Fields[4] = value; }
        }

        /// <summary>
        /// Slot 5. BeginAvgPrice is kept far from it, at 39.
        /// </summary>
        public String AvgPrice
        {
            get { return Fields[5]; }
            set { Fields[5] = value; }
        }

        public String Bebas
        {
            get { return Fields[6]; }
            set { Fields[6] = value; }
        }

        public String Jaminan
        {
            get { return Fields[7]; }
            set { Fields[7] = value; }
        }

        public String Buy
        {
            get { return Fields[8]; }
            set { Fields[8] = value; }
        }

        public String Sell
        {
            get { return Fields[9]; }
            set { Fields[9] = value; }
        }

        public String Bid
        {
            get { return Fields[10]; }
            set { Fields[10] = value; }
        }

        public String Offer
        {
            get { return Fields[11]; }
            set { Fields[11] = value; }
        }

        /// <summary>
        /// Slot 12. A second balance is Balance2 at 26, and the net balance and its lot form follow
        /// at 35 and 36.
        /// </summary>
        public String Balance
        {
            get { return Fields[12]; }
            set { Fields[12] = value; }
        }

        public String Profit
        {
            get { return Fields[13]; }
            set { Fields[13] = value; }
        }

        /// <summary>
        /// Slots 14 to 16 are the market, close and bid prices.
        /// </summary>
        public String MarketPrice
        {
            get { return Fields[14]; }
            set { Fields[14] = value; }
        }

        public String ClosePrice
        {
            get { return Fields[15]; }
            set { Fields[15] = value; }
        }

        public String BidPrice
        {
            get { return Fields[16]; }
            set { Fields[16] = value; }
        }

        public String Liquidity
        {
            get { return Fields[17]; }
            set { Fields[17] = value; }
        }

        public String HairCut
        {
            get { return Fields[18]; }
            set { Fields[18] = value; }
        }

        public String Box
        {
            get { return Fields[19]; }
            set { Fields[19] = value; }
        }

        public String LPP
        {
            get { return Fields[20]; }
            set { Fields[20] = value; }
        }

        public String BAE
        {
            get { return Fields[21]; }
            set { Fields[21] = value; }
        }

        public String Borrow
        {
            get { return Fields[22]; }
            set { Fields[22] = value; }
        }

        public String Lend
        {
            get { return Fields[23]; }
            set { Fields[23] = value; }
        }

        public String Deliver
        {
            get { return Fields[24]; }
            set { Fields[24] = value; }
        }

        public String Receive
        {
            get { return Fields[25]; }
            set { Fields[25] = value; }
        }

        public String Balance2
        {
            get { return Fields[26]; }
            set { Fields[26] = value; }
        }

        public String OnHand
        {
            get { return Fields[27]; }
            set { Fields[27] = value; }
        }

        /// <summary>
        /// Slots 28 to 32 are the valuation figures, from StockVal to HaircutVal, as text.
        /// </summary>
        public String StockVal
        {
            get { return Fields[28]; }
            set { Fields[28] = value; }
        }

        public String Unrealized
        {
            get { return Fields[29]; }
            set { Fields[29] = value; }
        }

        public String LqValue
        {
            get { return Fields[30]; }
            set { Fields[30] = value; }
        }

        public String MarketVal
        {
            get { return Fields[31]; }
            set { Fields[31] = value; }
        }

        public String HaircutVal
        {
            get { return Fields[32]; }
            set { Fields[32] = value; }
        }

        public String BuyInLot
        {
            get { return Fields[33]; }
            set { Fields[33] = value; }
        }

        public String SellInLot
        {
            get { return Fields[34]; }
            set { Fields[34] = value; }
        }

        public String NetBalance
        {
            get { return Fields[35]; }
            set { Fields[35] = value; }
        }

        public String NetBalanceInLot
        {
            get { return Fields[36]; }
            set { Fields[36] = value; }
        }

        public String SecuritiesName
        {
            get { return Fields[37]; }
            set { Fields[37] = value; }
        }

        /// <summary>
        /// Slot 38, kept apart from Unrealized at 29.
        /// </summary>
        public String UnrealizedPercent
        {
            get { return Fields[38]; }
            set { Fields[38] = value; }
        }

        public String BeginAvgPrice
        {
            get { return Fields[39]; }
            set { Fields[39] = value; }
        }

        /// <summary>
        /// Slots 40 and 41 hold a notice and its detail text.
        /// </summary>
        public String Notifikasi
        {
            get { return Fields[40]; }
            set { Fields[40] = value; }
        }

        public String NotifikasiDetail
        {
            get { return Fields[41]; }
            set { Fields[41] = value; }
        }

        /// <summary>
        /// Slots 42 and 43 close the row. For a five-stock portfolio, RecordRowNumber runs "1" to
        /// "5" against a RecordCount of "5".
        /// </summary>
        public String RecordCount
        {
            get { return Fields[42]; }
            set { Fields[42] = value; }
        }

        public String RecordRowNumber
        {
            get { return Fields[43]; }
            set { Fields[43] = value; }
        }
    }

    /// <summary>
    /// One order of the list answering RTAllOrderDataRequest, in the column order of the Order table as it
    /// shows them (InvestorType is its Nationality; LastUpdate, Selected and Amount are kept by the
    /// client). The last row has RecordRowNumber equal to RecordCount.
    /// </summary>
    public class RTAllOrderData : RTData
    {
        public RTAllOrderData(RTData source)
            : base(source)
        {
            // Stamps AllOrder ("50"), then AssertFieldCount(47) runs. RTOrderSaveData goes through
            // this same step and then restamps the type.
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.AllOrder, CultureInfo.InvariantCulture);
            AssertFieldCount(47);
        }

        /// <summary>
        /// Builds an empty 47-field AllOrder row. RTOrderSaveData's parameterless constructor
        /// starts from here.
        /// </summary>
        public RTAllOrderData()
            : base(47, EnumRemoteTradingFrame.AllOrder)
        {
        }

        /// <summary>
        /// Slot 0, the same index the order-save, send and withdraw requests use for OrderId.
        /// </summary>
        public String OrderId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String ClientOrderId
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        /// <summary>
        /// Slot 2. The order-save request keeps OrderDate at 3.
        /// </summary>
        public String OrderDate
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }

        public String MarketId
        {
            get { return Fields[3]; }
            set { Fields[3] = value; }
        }

        public String BoardId
        {
            get { return Fields[4]; }
            set { Fields[4] = value; }
        }

        public String BuySell
        {
            get { return Fields[5]; }
            set { Fields[5] = value; }
        }

        public String OrderType
        {
            get { return Fields[6]; }
            set { Fields[6] = value; }
        }

        public String OrderExpire
        {
            get { return Fields[7]; }
            set { Fields[7] = value; }
        }

        public String StockId
        {
            get { return Fields[8]; }
            set { Fields[8] = value; }
        }

        public String LotInShare
        {
            get { return Fields[9]; }
            set { Fields[9] = value; }
        }

        public String Advertisement
        {
            get { return Fields[10]; }
            set { Fields[10] = value; }
        }

        public String ClientId
        {
            get { return Fields[11]; }
            set { Fields[11] = value; }
        }

        /// <summary>
        /// Slots 12 to 14 are price, lot and volume. The order-save request keeps price and lot at
        /// 22 and 23.
        /// </summary>
        public String OrderPrice
        {
            get { return Fields[12]; }
            set { Fields[12] = value; }
        }

        public String OrderLot
        {
            get { return Fields[13]; }
            set { Fields[13] = value; }
        }

        public String OrderVolume
        {
            get { return Fields[14]; }
            set { Fields[14] = value; }
        }

        public String BasketOrder
        {
            get { return Fields[15]; }
            set { Fields[15] = value; }
        }

        /// <summary>
        /// Slot 16. The order-save request keeps OrderStatus at 26.
        /// </summary>
        public String OrderStatus
        {
            get { return Fields[16]; }
            set { Fields[16] = value; }
        }

        public String MarketOrderId
        {
            get { return Fields[17]; }
            set { Fields[17] = value; }
        }

        public String TradeLimit
        {
            get { return Fields[18]; }
            set { Fields[18] = value; }
        }

        public String StockBalance
        {
            get { return Fields[19]; }
            set { Fields[19] = value; }
        }

        public String OverLimit
        {
            get { return Fields[20]; }
            set { Fields[20] = value; }
        }

        public String Short
        {
            get { return Fields[21]; }
            set { Fields[21] = value; }
        }

        public String SalesId
        {
            get { return Fields[22]; }
            set { Fields[22] = value; }
        }

        public String DealerId
        {
            get { return Fields[23]; }
            set { Fields[23] = value; }
        }

        public String ControllerId
        {
            get { return Fields[24]; }
            set { Fields[24] = value; }
        }

        public String DoneVolume
        {
            get { return Fields[25]; }
            set { Fields[25] = value; }
        }

        public String PrevDoneVolume
        {
            get { return Fields[26]; }
            set { Fields[26] = value; }
        }

        /// <summary>
        /// Slots 27 to 30 hold the previous and next OrderId and MarketOrderId values.
        /// </summary>
        public String PrevOrderId
        {
            get { return Fields[27]; }
            set { Fields[27] = value; }
        }

        public String NextOrderId
        {
            get { return Fields[28]; }
            set { Fields[28] = value; }
        }

        public String PrevMarketOrderId
        {
            get { return Fields[29]; }
            set { Fields[29] = value; }
        }

        public String NextMarketOrderId
        {
            get { return Fields[30]; }
            set { Fields[30] = value; }
        }

        public String EntryTime
        {
            get { return Fields[31]; }
            set { Fields[31] = value; }
        }

        public String EntryBy
        {
            get { return Fields[32]; }
            set { Fields[32] = value; }
        }

        /// <summary>
        /// Slots 32 to 37 record who entered, rejected, approved, amended, withdrew and split the
        /// order.
        /// </summary>
        public String RejectBy
        {
            get { return Fields[33]; }
            set { Fields[33] = value; }
        }

        public String ApproveBy
        {
            get { return Fields[34]; }
            set { Fields[34] = value; }
        }

        public String AmmendBy
        {
            get { return Fields[35]; }
            set { Fields[35] = value; }
        }

        public String WithdrawBy
        {
            get { return Fields[36]; }
            set { Fields[36] = value; }
        }

        public String SplitBy
        {
            get { return Fields[37]; }
            set { Fields[37] = value; }
        }

        public String SplitVolume
        {
            get { return Fields[38]; }
            set { Fields[38] = value; }
        }

        public String MatchTime
        {
            get { return Fields[39]; }
            set { Fields[39] = value; }
        }

        /// <summary>
        /// Slot 40. The order-save request keeps InvestorType at 18.
        /// </summary>
        public String InvestorType
        {
            get { return Fields[40]; }
            set { Fields[40] = value; }
        }

        /// <summary>
        /// Slots 41 to 43 add the outstanding lot, the outstanding volume and the done lot beside
        /// DoneVolume at 25.
        /// </summary>
        public String OutstandingLot
        {
            get { return Fields[41]; }
            set { Fields[41] = value; }
        }

        public String OutstandingVolume
        {
            get { return Fields[42]; }
            set { Fields[42] = value; }
        }

        public String DoneLot
        {
            get { return Fields[43]; }
            set { Fields[43] = value; }
        }

        /// <summary>
        /// Slot 44, the last data field before the two list counters.
        /// </summary>
        public String Note
        {
            get { return Fields[44]; }
            set { Fields[44] = value; }
        }

        /// <summary>
        /// Slots 45 and 46 close the row. For a list of 20 orders, RecordRowNumber runs "1" to "20"
        /// and the row with "20" is the last.
        /// </summary>
        public String RecordCount
        {
            get { return Fields[45]; }
            set { Fields[45] = value; }
        }

        public String RecordRowNumber
        {
            get { return Fields[46]; }
            set { Fields[46] = value; }
        }
    }

    /// <summary>
    /// The answer to RTOrderSaveDataRequest: the saved order, laid out as RTAllOrderData.
    /// </summary>
    public class RTOrderSaveData : RTAllOrderData
    {
        /// <summary>
        /// base(source) first stamps AllOrder and runs AssertFieldCount(47). This line then
        /// replaces the type with OrderSave ("51"), which the row keeps.
        /// </summary>
        public RTOrderSaveData(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.OrderSave, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Implicitly chains to RTAllOrderData(), which builds 47 fields typed AllOrder. The type
        /// is then overwritten with OrderSave ("51").
        /// </summary>
        public RTOrderSaveData()
        {
            PacketType = Convert.ToString((int)EnumRemoteTradingFrame.OrderSave, CultureInfo.InvariantCulture);
        }
    }
}
