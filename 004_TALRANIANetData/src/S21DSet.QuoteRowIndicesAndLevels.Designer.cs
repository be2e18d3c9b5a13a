#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class QuoteRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LastIndex {
                get {
                    try {
                        return ((double)(this[this.tableQuote.LastIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastIndex\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LastIndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OpenIndex {
                get {
                    try {
                        return ((double)(this[this.tableQuote.OpenIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenIndex\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OpenIndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeOpenIndex {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeOpenIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeOpenIndex\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeOpenIndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HighIndex {
                get {
                    try {
                        return ((double)(this[this.tableQuote.HighIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HighIndex\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.HighIndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeHighIndex {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeHighIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeHighIndex\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeHighIndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LowIndex {
                get {
                    try {
                        return ((double)(this[this.tableQuote.LowIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LowIndex\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LowIndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeLowIndex {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeLowIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeLowIndex\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeLowIndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CloseIndex {
                get {
                    try {
                        return ((double)(this[this.tableQuote.CloseIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CloseIndex\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.CloseIndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeCloseIndex {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeCloseIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeCloseIndex\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeCloseIndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PriceChange {
                get {
                    try {
                        return ((double)(this[this.tableQuote.PriceChangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriceChange\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PriceChangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double IndexChange {
                get {
                    try {
                        return ((double)(this[this.tableQuote.IndexChangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndexChange\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.IndexChangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExercisePrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.ExercisePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExercisePrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ExercisePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TheoreticalPrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TheoreticalPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TheoreticalPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TheoreticalPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EndTrade {
                get {
                    try {
                        return ((string)(this[this.tableQuote.EndTradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndTrade\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.EndTradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ratio {
                get {
                    try {
                        return ((string)(this[this.tableQuote.RatioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ratio\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.RatioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecordingDate {
                get {
                    try {
                        return ((string)(this[this.tableQuote.RecordingDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RecordingDate\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.RecordingDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardCode {
                get {
                    try {
                        return ((string)(this[this.tableQuote.BoardCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardCode\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BoardCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastTradedVolume {
                get {
                    try {
                        return ((string)(this[this.tableQuote.LastTradedVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastTradedVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LastTradedVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AlertDateTime {
                get {
                    try {
                        return ((string)(this[this.tableQuote.AlertDateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AlertDateTime\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.AlertDateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Source {
                get {
                    try {
                        return ((string)(this[this.tableQuote.SourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Source\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.SourceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Crossing {
                get {
                    try {
                        return ((string)(this[this.tableQuote.CrossingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Crossing\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.CrossingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CloseVolume {
                get {
                    try {
                        return ((double)(this[this.tableQuote.CloseVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CloseVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.CloseVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SharePerLot {
                get {
                    try {
                        return ((string)(this[this.tableQuote.SharePerLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SharePerLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.SharePerLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DistributionDate {
                get {
                    try {
                        return ((string)(this[this.tableQuote.DistributionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DistributionDate\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.DistributionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CorporateActionType {
                get {
                    try {
                        return ((string)(this[this.tableQuote.CorporateActionTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CorporateActionType\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.CorporateActionTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PreviousPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.PreviousPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreviousPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PreviousPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PreviousVolume {
                get {
                    try {
                        return ((double)(this[this.tableQuote.PreviousVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreviousVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PreviousVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerCode {
                get {
                    try {
                        return ((string)(this[this.tableQuote.BuyerCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuyerCode\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BuyerCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SellerCode {
                get {
                    try {
                        return ((string)(this[this.tableQuote.SellerCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SellerCode\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.SellerCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BrokerForeignBuyerValue {
                get {
                    try {
                        return ((double)(this[this.tableQuote.BrokerForeignBuyerValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrokerForeignBuyerValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BrokerForeignBuyerValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BrokerForeignSellerValue {
                get {
                    try {
                        return ((double)(this[this.tableQuote.BrokerForeignSellerValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrokerForeignSellerValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BrokerForeignSellerValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BrokerDomesticBuyerValue {
                get {
                    try {
                        return ((double)(this[this.tableQuote.BrokerDomesticBuyerValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrokerDomesticBuyerValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BrokerDomesticBuyerValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BrokerDomesticSellerValue {
                get {
                    try {
                        return ((double)(this[this.tableQuote.BrokerDomesticSellerValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrokerDomesticSellerValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BrokerDomesticSellerValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BidLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.BidLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BidLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BidLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OpenBidLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.OpenBidLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenBidLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OpenBidLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HighBidLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.HighBidLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HighBidLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.HighBidLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LowBidLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.LowBidLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LowBidLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LowBidLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OfferLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.OfferLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OfferLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OfferLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OpenOfferLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.OpenOfferLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenOfferLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OpenOfferLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HighOfferLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.HighOfferLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HighOfferLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.HighOfferLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LowOfferLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.LowOfferLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LowOfferLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LowOfferLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TradableLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.TradableLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradableLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TradableLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Capitalization {
                get {
                    try {
                        return ((string)(this[this.tableQuote.CapitalizationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Capitalization\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.CapitalizationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AveragePrice {
                get {
                    try {
                        return ((double)(this[this.tableQuote.AveragePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AveragePrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.AveragePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PercentageChange {
                get {
                    try {
                        return ((string)(this[this.tableQuote.PercentageChangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageChange\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PercentageChangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DividendYield {
                get {
                    try {
                        return ((string)(this[this.tableQuote.DividendYieldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DividendYield\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.DividendYieldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PriceEarningRatio {
                get {
                    try {
                        return ((string)(this[this.tableQuote.PriceEarningRatioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriceEarningRatio\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PriceEarningRatioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LastTradedValue {
                get {
                    try {
                        return ((double)(this[this.tableQuote.LastTradedValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastTradedValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LastTradedValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LastTradedLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.LastTradedLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastTradedLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LastTradedLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CloseLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.CloseLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CloseLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.CloseLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PreviousLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.PreviousLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreviousLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PreviousLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockView {
                get {
                    try {
                        return ((string)(this[this.tableQuote.StockViewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockView\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.StockViewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reserved2 {
                get {
                    try {
                        return ((string)(this[this.tableQuote.Reserved2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reserved2\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.Reserved2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reserved3 {
                get {
                    try {
                        return ((string)(this[this.tableQuote.Reserved3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reserved3\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.Reserved3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AveragePriceForAllBoard {
                get {
                    try {
                        return ((string)(this[this.tableQuote.AveragePriceForAllBoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AveragePriceForAllBoard\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.AveragePriceForAllBoardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalReleasedValue {
                get {
                    if ((this.IsTotalReleasedValueNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.TotalReleasedValueColumn]));
                    }
                }
                set {
                    this[this.tableQuote.TotalReleasedValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalCapturedValue {
                get {
                    if ((this.IsTotalCapturedValueNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.TotalCapturedValueColumn]));
                    }
                }
                set {
                    this[this.tableQuote.TotalCapturedValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalReleased100Value {
                get {
                    if ((this.IsTotalReleased100ValueNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.TotalReleased100ValueColumn]));
                    }
                }
                set {
                    this[this.tableQuote.TotalReleased100ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalCaptured100Value {
                get {
                    if ((this.IsTotalCaptured100ValueNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.TotalCaptured100ValueColumn]));
                    }
                }
                set {
                    this[this.tableQuote.TotalCaptured100ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupportLevel1 {
                get {
                    if ((this.IsSupportLevel1Null() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.SupportLevel1Column]));
                    }
                }
                set {
                    this[this.tableQuote.SupportLevel1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupportLevel2 {
                get {
                    if ((this.IsSupportLevel2Null() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.SupportLevel2Column]));
                    }
                }
                set {
                    this[this.tableQuote.SupportLevel2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupportLevel3 {
                get {
                    if ((this.IsSupportLevel3Null() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.SupportLevel3Column]));
                    }
                }
                set {
                    this[this.tableQuote.SupportLevel3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResistantLevel1 {
                get {
                    if ((this.IsResistantLevel1Null() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.ResistantLevel1Column]));
                    }
                }
                set {
                    this[this.tableQuote.ResistantLevel1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResistantLevel2 {
                get {
                    if ((this.IsResistantLevel2Null() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.ResistantLevel2Column]));
                    }
                }
                set {
                    this[this.tableQuote.ResistantLevel2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResistantLevel3 {
                get {
                    if ((this.IsResistantLevel3Null() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.ResistantLevel3Column]));
                    }
                }
                set {
                    this[this.tableQuote.ResistantLevel3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MovingAverage5 {
                get {
                    if ((this.IsMovingAverage5Null() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.MovingAverage5Column]));
                    }
                }
                set {
                    this[this.tableQuote.MovingAverage5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MovingAverage10 {
                get {
                    if ((this.IsMovingAverage10Null() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.MovingAverage10Column]));
                    }
                }
                set {
                    this[this.tableQuote.MovingAverage10Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MovingAverage15 {
                get {
                    if ((this.IsMovingAverage15Null() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.MovingAverage15Column]));
                    }
                }
                set {
                    this[this.tableQuote.MovingAverage15Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PivotPoint {
                get {
                    if ((this.IsPivotPointNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.PivotPointColumn]));
                    }
                }
                set {
                    this[this.tableQuote.PivotPointColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BohlingerBand15OverBought {
                get {
                    if ((this.IsBohlingerBand15OverBoughtNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.BohlingerBand15OverBoughtColumn]));
                    }
                }
                set {
                    this[this.tableQuote.BohlingerBand15OverBoughtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BohlingerBand15OverSold {
                get {
                    if ((this.IsBohlingerBand15OverSoldNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableQuote.BohlingerBand15OverSoldColumn]));
                    }
                }
                set {
                    this[this.tableQuote.BohlingerBand15OverSoldColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
