namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        public partial class QuoteRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ListedShares {
                get {
                    try {
                        return ((string)(this[this.tableQuote.ListedSharesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ListedShares\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ListedSharesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradableShares {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TradableSharesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradableShares\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TradableSharesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IPO {
                get {
                    try {
                        return ((string)(this[this.tableQuote.IPOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPO\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.IPOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParValue {
                get {
                    try {
                        return ((string)(this[this.tableQuote.ParValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ParValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BasePrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.BasePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BasePrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BasePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OwnByForeign {
                get {
                    try {
                        return ((string)(this[this.tableQuote.OwnByForeignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnByForeign\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OwnByForeignColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableQuote.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EarningPerShare {
                get {
                    try {
                        return ((string)(this[this.tableQuote.EarningPerShareColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EarningPerShare\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.EarningPerShareColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExDate {
                get {
                    try {
                        return ((string)(this[this.tableQuote.ExDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExDate\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ExDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayDate {
                get {
                    try {
                        return ((string)(this[this.tableQuote.PayDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PayDate\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PayDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dividend {
                get {
                    try {
                        return ((string)(this[this.tableQuote.DividendColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dividend\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.DividendColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DividendPerShare {
                get {
                    try {
                        return ((string)(this[this.tableQuote.DividendPerShareColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DividendPerShare\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.DividendPerShareColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CumDate {
                get {
                    try {
                        return ((string)(this[this.tableQuote.CumDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CumDate\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.CumDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DividendType {
                get {
                    try {
                        return ((string)(this[this.tableQuote.DividendTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DividendType\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.DividendTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NetTangibleAsset {
                get {
                    try {
                        return ((string)(this[this.tableQuote.NetTangibleAssetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NetTangibleAsset\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.NetTangibleAssetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PriceToBookValue {
                get {
                    try {
                        return ((string)(this[this.tableQuote.PriceToBookValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriceToBookValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PriceToBookValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnderWriter {
                get {
                    try {
                        return ((string)(this[this.tableQuote.UnderWriterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnderWriter\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.UnderWriterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BidPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.BidPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BidPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BidPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OpenBidPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.OpenBidPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenBidPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OpenBidPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeOpenBidPrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeOpenBidPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeOpenBidPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeOpenBidPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HighBidPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.HighBidPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HighBidPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.HighBidPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeHighBidPrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeHighBidPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeHighBidPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeHighBidPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LowBidPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.LowBidPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LowBidPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LowBidPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeLowBidPrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeLowBidPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeLowBidPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeLowBidPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BidVolume {
                get {
                    try {
                        return ((double)(this[this.tableQuote.BidVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BidVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BidVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OpenBidVolume {
                get {
                    try {
                        return ((double)(this[this.tableQuote.OpenBidVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenBidVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OpenBidVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeOpenBidVolume {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeOpenBidVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeOpenBidVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeOpenBidVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HighBidVolume {
                get {
                    try {
                        return ((double)(this[this.tableQuote.HighBidVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HighBidVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.HighBidVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeHighBidVolume {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeHighBidVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeHighBidVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeHighBidVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LowBidVolume {
                get {
                    try {
                        return ((double)(this[this.tableQuote.LowBidVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LowBidVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LowBidVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeLowBidVolume {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeLowBidVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeLowBidVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeLowBidVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfOfferOrders {
                get {
                    try {
                        return ((int)(this[this.tableQuote.NumberOfOfferOrdersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfOfferOrders\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.NumberOfOfferOrdersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OfferPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.OfferPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OfferPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OfferPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OpenOfferPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.OpenOfferPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenOfferPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OpenOfferPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeOpenOfferPrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeOpenOfferPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeOpenOfferPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeOpenOfferPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HighOfferPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.HighOfferPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HighOfferPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.HighOfferPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeHighOfferPrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeHighOfferPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeHighOfferPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeHighOfferPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LowOfferPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.LowOfferPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LowOfferPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LowOfferPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeLowOfferPrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeLowOfferPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeLowOfferPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeLowOfferPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OfferVolume {
                get {
                    try {
                        return ((double)(this[this.tableQuote.OfferVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OfferVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OfferVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OpenOfferVolume {
                get {
                    try {
                        return ((double)(this[this.tableQuote.OpenOfferVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenOfferVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OpenOfferVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeOpenOfferVolume {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeOpenOfferVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeOpenOfferVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeOpenOfferVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HighOfferVolume {
                get {
                    try {
                        return ((double)(this[this.tableQuote.HighOfferVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HighOfferVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.HighOfferVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeHighOfferVolume {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeHighOfferVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeHighOfferVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeHighOfferVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LowOfferVolume {
                get {
                    try {
                        return ((double)(this[this.tableQuote.LowOfferVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LowOfferVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LowOfferVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeLowOfferVolume {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeLowOfferVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeLowOfferVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeLowOfferVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfBidOrders {
                get {
                    try {
                        return ((int)(this[this.tableQuote.NumberOfBidOrdersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfBidOrders\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.NumberOfBidOrdersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OpenPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.OpenPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OpenPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeOpenPrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeOpenPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeOpenPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeOpenPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LastTradedPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.LastTradedPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastTradedPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LastTradedPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HighTradedPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.HighTradedPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HighTradedPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.HighTradedPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeHighTradePrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeHighTradePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeHighTradePrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeHighTradePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LowTradePrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.LowTradePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LowTradePrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LowTradePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeLowTradePrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeLowTradePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeLowTradePrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeLowTradePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ClosePrice {
                get {
                    try {
                        return ((float)(this[this.tableQuote.ClosePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClosePrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ClosePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeClosePrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeClosePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeClosePrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeClosePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DateClosePrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.DateClosePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateClosePrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.DateClosePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TradableVolume {
                get {
                    try {
                        return ((double)(this[this.tableQuote.TradableVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradableVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TradableVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TradableValue {
                get {
                    try {
                        return ((double)(this[this.tableQuote.TradableValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradableValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TradableValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoughtValue {
                get {
                    try {
                        return ((string)(this[this.tableQuote.BoughtValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoughtValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BoughtValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SoldValue {
                get {
                    try {
                        return ((string)(this[this.tableQuote.SoldValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SoldValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.SoldValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoughtFrequency {
                get {
                    try {
                        return ((string)(this[this.tableQuote.BoughtFrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoughtFrequency\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BoughtFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SoldFrequency {
                get {
                    try {
                        return ((string)(this[this.tableQuote.SoldFrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SoldFrequency\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.SoldFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TotalFrequency {
                get {
                    try {
                        return ((double)(this[this.tableQuote.TotalFrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalFrequency\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TotalFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExchangeBaseValue {
                get {
                    try {
                        return ((string)(this[this.tableQuote.ExchangeBaseValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExchangeBaseValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ExchangeBaseValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExchangeBaseMarket {
                get {
                    try {
                        return ((string)(this[this.tableQuote.ExchangeBaseMarketColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExchangeBaseMarket\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ExchangeBaseMarketColumn] = value;
                }
            }
        }
    }
}
