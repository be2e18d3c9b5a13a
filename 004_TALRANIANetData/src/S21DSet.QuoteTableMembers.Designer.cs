namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class QuoteDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                S21DSet.QuoteDataTable cln = ((S21DSet.QuoteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new S21DSet.QuoteDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnName = base.Columns["Name"];
                this.columnShortName = base.Columns["ShortName"];
                this.columnStatus = base.Columns["Status"];
                this.columnListingDate = base.Columns["ListingDate"];
                this.columnGroup = base.Columns["Group"];
                this.columnSubGroup = base.Columns["SubGroup"];
                this.columnListedShares = base.Columns["ListedShares"];
                this.columnTradableShares = base.Columns["TradableShares"];
                this.columnIPO = base.Columns["IPO"];
                this.columnParValue = base.Columns["ParValue"];
                this.columnBasePrice = base.Columns["BasePrice"];
                this.columnOwnByForeign = base.Columns["OwnByForeign"];
                this.columnRemark = base.Columns["Remark"];
                this.columnEarningPerShare = base.Columns["EarningPerShare"];
                this.columnExDate = base.Columns["ExDate"];
                this.columnPayDate = base.Columns["PayDate"];
                this.columnDividend = base.Columns["Dividend"];
                this.columnDividendPerShare = base.Columns["DividendPerShare"];
                this.columnCumDate = base.Columns["CumDate"];
                this.columnDividendType = base.Columns["DividendType"];
                this.columnNetTangibleAsset = base.Columns["NetTangibleAsset"];
                this.columnPriceToBookValue = base.Columns["PriceToBookValue"];
                this.columnUnderWriter = base.Columns["UnderWriter"];
                this.columnBidPrice = base.Columns["BidPrice"];
                this.columnOpenBidPrice = base.Columns["OpenBidPrice"];
                this.columnTimeOpenBidPrice = base.Columns["TimeOpenBidPrice"];
                this.columnHighBidPrice = base.Columns["HighBidPrice"];
                this.columnTimeHighBidPrice = base.Columns["TimeHighBidPrice"];
                this.columnLowBidPrice = base.Columns["LowBidPrice"];
                this.columnTimeLowBidPrice = base.Columns["TimeLowBidPrice"];
                this.columnBidVolume = base.Columns["BidVolume"];
                this.columnOpenBidVolume = base.Columns["OpenBidVolume"];
                this.columnTimeOpenBidVolume = base.Columns["TimeOpenBidVolume"];
                this.columnHighBidVolume = base.Columns["HighBidVolume"];
                this.columnTimeHighBidVolume = base.Columns["TimeHighBidVolume"];
                this.columnLowBidVolume = base.Columns["LowBidVolume"];
                this.columnTimeLowBidVolume = base.Columns["TimeLowBidVolume"];
                this.columnNumberOfOfferOrders = base.Columns["NumberOfOfferOrders"];
                this.columnOfferPrice = base.Columns["OfferPrice"];
                this.columnOpenOfferPrice = base.Columns["OpenOfferPrice"];
                this.columnTimeOpenOfferPrice = base.Columns["TimeOpenOfferPrice"];
                this.columnHighOfferPrice = base.Columns["HighOfferPrice"];
                this.columnTimeHighOfferPrice = base.Columns["TimeHighOfferPrice"];
                this.columnLowOfferPrice = base.Columns["LowOfferPrice"];
                this.columnTimeLowOfferPrice = base.Columns["TimeLowOfferPrice"];
                this.columnOfferVolume = base.Columns["OfferVolume"];
                this.columnOpenOfferVolume = base.Columns["OpenOfferVolume"];
                this.columnTimeOpenOfferVolume = base.Columns["TimeOpenOfferVolume"];
                this.columnHighOfferVolume = base.Columns["HighOfferVolume"];
                this.columnTimeHighOfferVolume = base.Columns["TimeHighOfferVolume"];
                this.columnLowOfferVolume = base.Columns["LowOfferVolume"];
                this.columnTimeLowOfferVolume = base.Columns["TimeLowOfferVolume"];
                this.columnNumberOfBidOrders = base.Columns["NumberOfBidOrders"];
                this.columnOpenPrice = base.Columns["OpenPrice"];
                this.columnTimeOpenPrice = base.Columns["TimeOpenPrice"];
                this.columnLastTradedPrice = base.Columns["LastTradedPrice"];
                this.columnHighTradedPrice = base.Columns["HighTradedPrice"];
                this.columnTimeHighTradePrice = base.Columns["TimeHighTradePrice"];
                this.columnLowTradePrice = base.Columns["LowTradePrice"];
                this.columnTimeLowTradePrice = base.Columns["TimeLowTradePrice"];
                this.columnClosePrice = base.Columns["ClosePrice"];
                this.columnTimeClosePrice = base.Columns["TimeClosePrice"];
                this.columnDateClosePrice = base.Columns["DateClosePrice"];
                this.columnTradableVolume = base.Columns["TradableVolume"];
                this.columnTradableValue = base.Columns["TradableValue"];
                this.columnBoughtValue = base.Columns["BoughtValue"];
                this.columnSoldValue = base.Columns["SoldValue"];
                this.columnBoughtFrequency = base.Columns["BoughtFrequency"];
                this.columnSoldFrequency = base.Columns["SoldFrequency"];
                this.columnTotalFrequency = base.Columns["TotalFrequency"];
                this.columnExchangeBaseValue = base.Columns["ExchangeBaseValue"];
                this.columnExchangeBaseMarket = base.Columns["ExchangeBaseMarket"];
                this.columnLastIndex = base.Columns["LastIndex"];
                this.columnOpenIndex = base.Columns["OpenIndex"];
                this.columnTimeOpenIndex = base.Columns["TimeOpenIndex"];
                this.columnHighIndex = base.Columns["HighIndex"];
                this.columnTimeHighIndex = base.Columns["TimeHighIndex"];
                this.columnLowIndex = base.Columns["LowIndex"];
                this.columnTimeLowIndex = base.Columns["TimeLowIndex"];
                this.columnCloseIndex = base.Columns["CloseIndex"];
                this.columnTimeCloseIndex = base.Columns["TimeCloseIndex"];
                this.columnPriceChange = base.Columns["PriceChange"];
                this.columnIndexChange = base.Columns["IndexChange"];
                this.columnExercisePrice = base.Columns["ExercisePrice"];
                this.columnTheoreticalPrice = base.Columns["TheoreticalPrice"];
                this.columnEndTrade = base.Columns["EndTrade"];
                this.columnRatio = base.Columns["Ratio"];
                this.columnRecordingDate = base.Columns["RecordingDate"];
                this.columnBoardCode = base.Columns["BoardCode"];
                this.columnLastTradedVolume = base.Columns["LastTradedVolume"];
                this.columnAlertDateTime = base.Columns["AlertDateTime"];
                this.columnSource = base.Columns["Source"];
                this.columnCrossing = base.Columns["Crossing"];
                this.columnCloseVolume = base.Columns["CloseVolume"];
                this.columnSharePerLot = base.Columns["SharePerLot"];
                this.columnDistributionDate = base.Columns["DistributionDate"];
                this.columnCorporateActionType = base.Columns["CorporateActionType"];
                this.columnPreviousPrice = base.Columns["PreviousPrice"];
                this.columnPreviousVolume = base.Columns["PreviousVolume"];
                this.columnBuyerCode = base.Columns["BuyerCode"];
                this.columnSellerCode = base.Columns["SellerCode"];
                this.columnBrokerForeignBuyerValue = base.Columns["BrokerForeignBuyerValue"];
                this.columnBrokerForeignSellerValue = base.Columns["BrokerForeignSellerValue"];
                this.columnBrokerDomesticBuyerValue = base.Columns["BrokerDomesticBuyerValue"];
                this.columnBrokerDomesticSellerValue = base.Columns["BrokerDomesticSellerValue"];
                this.columnBidLot = base.Columns["BidLot"];
                this.columnOpenBidLot = base.Columns["OpenBidLot"];
                this.columnHighBidLot = base.Columns["HighBidLot"];
                this.columnLowBidLot = base.Columns["LowBidLot"];
                this.columnOfferLot = base.Columns["OfferLot"];
                this.columnOpenOfferLot = base.Columns["OpenOfferLot"];
                this.columnHighOfferLot = base.Columns["HighOfferLot"];
                this.columnLowOfferLot = base.Columns["LowOfferLot"];
                this.columnTradableLot = base.Columns["TradableLot"];
                this.columnCapitalization = base.Columns["Capitalization"];
                this.columnAveragePrice = base.Columns["AveragePrice"];
                this.columnPercentageChange = base.Columns["PercentageChange"];
                this.columnDividendYield = base.Columns["DividendYield"];
                this.columnPriceEarningRatio = base.Columns["PriceEarningRatio"];
                this.columnLastTradedValue = base.Columns["LastTradedValue"];
                this.columnLastTradedLot = base.Columns["LastTradedLot"];
                this.columnCloseLot = base.Columns["CloseLot"];
                this.columnPreviousLot = base.Columns["PreviousLot"];
                this.columnStockView = base.Columns["StockView"];
                this.columnReserved2 = base.Columns["Reserved2"];
                this.columnReserved3 = base.Columns["Reserved3"];
                this.columnAveragePriceForAllBoard = base.Columns["AveragePriceForAllBoard"];
                this.columnTotalReleasedValue = base.Columns["TotalReleasedValue"];
                this.columnTotalCapturedValue = base.Columns["TotalCapturedValue"];
                this.columnTotalReleased100Value = base.Columns["TotalReleased100Value"];
                this.columnTotalCaptured100Value = base.Columns["TotalCaptured100Value"];
                this.columnSupportLevel1 = base.Columns["SupportLevel1"];
                this.columnSupportLevel2 = base.Columns["SupportLevel2"];
                this.columnSupportLevel3 = base.Columns["SupportLevel3"];
                this.columnResistantLevel1 = base.Columns["ResistantLevel1"];
                this.columnResistantLevel2 = base.Columns["ResistantLevel2"];
                this.columnResistantLevel3 = base.Columns["ResistantLevel3"];
                this.columnMovingAverage5 = base.Columns["MovingAverage5"];
                this.columnMovingAverage10 = base.Columns["MovingAverage10"];
                this.columnMovingAverage15 = base.Columns["MovingAverage15"];
                this.columnPivotPoint = base.Columns["PivotPoint"];
                this.columnBohlingerBand15OverBought = base.Columns["BohlingerBand15OverBought"];
                this.columnBohlingerBand15OverSold = base.Columns["BohlingerBand15OverSold"];
                this.columnArrivalSequence = base.Columns["ArrivalSequence"];
                this.columnType = base.Columns["Type"];
                this.columnReserved146 = base.Columns["Reserved146"];
                this.columnReserved147 = base.Columns["Reserved147"];
                this.columnReserved148 = base.Columns["Reserved148"];
                this.columnReserved149 = base.Columns["Reserved149"];
                this.columnTOPTOV = base.Columns["TOPTOV"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public S21DSet.QuoteRow AddQuoteRow(string Code, string Name, string ShortName, string Status, string ListingDate, string Group, string SubGroup, string ListedShares, string TradableShares, string IPO, string ParValue, string BasePrice, string OwnByForeign, string Remark, string EarningPerShare, string ExDate, string PayDate, string Dividend, string DividendPerShare, string CumDate, string DividendType, string NetTangibleAsset, string PriceToBookValue, string UnderWriter, int BidPrice, int OpenBidPrice, string TimeOpenBidPrice, int HighBidPrice, string TimeHighBidPrice, int LowBidPrice, string TimeLowBidPrice, double BidVolume, double OpenBidVolume, string TimeOpenBidVolume, double HighBidVolume, string TimeHighBidVolume, double LowBidVolume, string TimeLowBidVolume, int NumberOfOfferOrders, int OfferPrice, int OpenOfferPrice, string TimeOpenOfferPrice, int HighOfferPrice, string TimeHighOfferPrice, int LowOfferPrice, string TimeLowOfferPrice, double OfferVolume, double OpenOfferVolume, string TimeOpenOfferVolume, double HighOfferVolume, string TimeHighOfferVolume, double LowOfferVolume, string TimeLowOfferVolume, int NumberOfBidOrders, int OpenPrice, string TimeOpenPrice, int LastTradedPrice, int HighTradedPrice, string TimeHighTradePrice, int LowTradePrice, string TimeLowTradePrice, float ClosePrice, string TimeClosePrice, string DateClosePrice, double TradableVolume, double TradableValue, string BoughtValue, string SoldValue, string BoughtFrequency, string SoldFrequency, double TotalFrequency, string ExchangeBaseValue, string ExchangeBaseMarket, double LastIndex, double OpenIndex, string TimeOpenIndex, double HighIndex, string TimeHighIndex, double LowIndex, string TimeLowIndex, double CloseIndex, string TimeCloseIndex, double PriceChange, double IndexChange, string ExercisePrice, string TheoreticalPrice, string EndTrade, string Ratio, string RecordingDate, string BoardCode, string LastTradedVolume, string AlertDateTime, string Source, string Crossing, double CloseVolume, string SharePerLot, string DistributionDate, string CorporateActionType, int PreviousPrice, double PreviousVolume, string BuyerCode, string SellerCode, double BrokerForeignBuyerValue, double BrokerForeignSellerValue, double BrokerDomesticBuyerValue, double BrokerDomesticSellerValue, double BidLot, double OpenBidLot, double HighBidLot, double LowBidLot, double OfferLot, double OpenOfferLot, double HighOfferLot, double LowOfferLot, double TradableLot, string Capitalization, double AveragePrice, string PercentageChange, string DividendYield, string PriceEarningRatio, double LastTradedValue, double LastTradedLot, double CloseLot, double PreviousLot, string StockView, string Reserved2, string Reserved3, string AveragePriceForAllBoard, string TotalReleasedValue, string TotalCapturedValue, string TotalReleased100Value, string TotalCaptured100Value, string SupportLevel1, string SupportLevel2, string SupportLevel3, string ResistantLevel1, string ResistantLevel2, string ResistantLevel3, string MovingAverage5, string MovingAverage10, string MovingAverage15, string PivotPoint, string BohlingerBand15OverBought, string BohlingerBand15OverSold, int ArrivalSequence, string Type, string Reserved146, string Reserved147, string Reserved148, string Reserved149, string TOPTOV) {
                S21DSet.QuoteRow rowQuoteRow = ((S21DSet.QuoteRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Code,
                        Name,
                        ShortName,
                        Status,
                        ListingDate,
                        Group,
                        SubGroup,
                        ListedShares,
                        TradableShares,
                        IPO,
                        ParValue,
                        BasePrice,
                        OwnByForeign,
                        Remark,
                        EarningPerShare,
                        ExDate,
                        PayDate,
                        Dividend,
                        DividendPerShare,
                        CumDate,
                        DividendType,
                        NetTangibleAsset,
                        PriceToBookValue,
                        UnderWriter,
                        BidPrice,
                        OpenBidPrice,
                        TimeOpenBidPrice,
                        HighBidPrice,
                        TimeHighBidPrice,
                        LowBidPrice,
                        TimeLowBidPrice,
                        BidVolume,
                        OpenBidVolume,
                        TimeOpenBidVolume,
                        HighBidVolume,
                        TimeHighBidVolume,
                        LowBidVolume,
                        TimeLowBidVolume,
                        NumberOfOfferOrders,
                        OfferPrice,
                        OpenOfferPrice,
                        TimeOpenOfferPrice,
                        HighOfferPrice,
                        TimeHighOfferPrice,
                        LowOfferPrice,
                        TimeLowOfferPrice,
                        OfferVolume,
                        OpenOfferVolume,
                        TimeOpenOfferVolume,
                        HighOfferVolume,
                        TimeHighOfferVolume,
                        LowOfferVolume,
                        TimeLowOfferVolume,
                        NumberOfBidOrders,
                        OpenPrice,
                        TimeOpenPrice,
                        LastTradedPrice,
                        HighTradedPrice,
                        TimeHighTradePrice,
                        LowTradePrice,
                        TimeLowTradePrice,
                        ClosePrice,
                        TimeClosePrice,
                        DateClosePrice,
                        TradableVolume,
                        TradableValue,
                        BoughtValue,
                        SoldValue,
                        BoughtFrequency,
                        SoldFrequency,
                        TotalFrequency,
                        ExchangeBaseValue,
                        ExchangeBaseMarket,
                        LastIndex,
                        OpenIndex,
                        TimeOpenIndex,
                        HighIndex,
                        TimeHighIndex,
                        LowIndex,
                        TimeLowIndex,
                        CloseIndex,
                        TimeCloseIndex,
                        PriceChange,
                        IndexChange,
                        ExercisePrice,
                        TheoreticalPrice,
                        EndTrade,
                        Ratio,
                        RecordingDate,
                        BoardCode,
                        LastTradedVolume,
                        AlertDateTime,
                        Source,
                        Crossing,
                        CloseVolume,
                        SharePerLot,
                        DistributionDate,
                        CorporateActionType,
                        PreviousPrice,
                        PreviousVolume,
                        BuyerCode,
                        SellerCode,
                        BrokerForeignBuyerValue,
                        BrokerForeignSellerValue,
                        BrokerDomesticBuyerValue,
                        BrokerDomesticSellerValue,
                        BidLot,
                        OpenBidLot,
                        HighBidLot,
                        LowBidLot,
                        OfferLot,
                        OpenOfferLot,
                        HighOfferLot,
                        LowOfferLot,
                        TradableLot,
                        Capitalization,
                        AveragePrice,
                        PercentageChange,
                        DividendYield,
                        PriceEarningRatio,
                        LastTradedValue,
                        LastTradedLot,
                        CloseLot,
                        PreviousLot,
                        StockView,
                        Reserved2,
                        Reserved3,
                        AveragePriceForAllBoard,
                        TotalReleasedValue,
                        TotalCapturedValue,
                        TotalReleased100Value,
                        TotalCaptured100Value,
                        SupportLevel1,
                        SupportLevel2,
                        SupportLevel3,
                        ResistantLevel1,
                        ResistantLevel2,
                        ResistantLevel3,
                        MovingAverage5,
                        MovingAverage10,
                        MovingAverage15,
                        PivotPoint,
                        BohlingerBand15OverBought,
                        BohlingerBand15OverSold,
                        ArrivalSequence,
                        Type,
                        Reserved146,
                        Reserved147,
                        Reserved148,
                        Reserved149,
                        TOPTOV};
                rowQuoteRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowQuoteRow);
                return rowQuoteRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public S21DSet.QuoteRow FindByCode(string Code) {
                return ((S21DSet.QuoteRow)(this.Rows.Find(new object[] {
                            Code})));
            }
        }
    }
}

#pragma warning restore 1591
