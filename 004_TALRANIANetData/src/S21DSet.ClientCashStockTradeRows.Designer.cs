using TALRANIA.Net.Common;
namespace TALRANIA.Net.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, IS21NetQueueData {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Client_CashRow : global::System.Data.DataRow {
            
            private Client_CashDataTable tableClient_Cash;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Client_CashRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClient_Cash = ((Client_CashDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Date {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientID {
                get {
                        return ((string)(this[this.tableClient_Cash.ClientIDColumn]));
                }
                set {
                    this[this.tableClient_Cash.ClientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrencyID {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.CurrencyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrencyID\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.CurrencyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrencyRate {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.CurrencyRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrencyRate\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.CurrencyRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Deposit {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.DepositColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Deposit\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.DepositColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AC {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.ACColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AC\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.ACColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AR {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AR\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AP {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.APColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AP\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.APColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Buy {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.BuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Buy\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.BuyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sell {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.SellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sell\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.SellColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bid {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.BidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bid\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.BidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Offer {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.OfferColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Offer\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.OfferColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Interest {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.InterestColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Interest\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.InterestColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradeLimit {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.TradeLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeLimit\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.TradeLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BeginBuy {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.BeginBuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BeginBuy\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.BeginBuyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BeginSell {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.BeginSellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BeginSell\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.BeginSellColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                return this.IsNull(this.tableClient_Cash.DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                this[this.tableClient_Cash.DateColumn] = global::System.Convert.DBNull;
            }
                        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrencyIDNull() {
                return this.IsNull(this.tableClient_Cash.CurrencyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrencyIDNull() {
                this[this.tableClient_Cash.CurrencyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrencyRateNull() {
                return this.IsNull(this.tableClient_Cash.CurrencyRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrencyRateNull() {
                this[this.tableClient_Cash.CurrencyRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepositNull() {
                return this.IsNull(this.tableClient_Cash.DepositColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepositNull() {
                this[this.tableClient_Cash.DepositColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsACNull() {
                return this.IsNull(this.tableClient_Cash.ACColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetACNull() {
                this[this.tableClient_Cash.ACColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsARNull() {
                return this.IsNull(this.tableClient_Cash.ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetARNull() {
                this[this.tableClient_Cash.ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAPNull() {
                return this.IsNull(this.tableClient_Cash.APColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAPNull() {
                this[this.tableClient_Cash.APColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyNull() {
                return this.IsNull(this.tableClient_Cash.BuyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyNull() {
                this[this.tableClient_Cash.BuyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSellNull() {
                return this.IsNull(this.tableClient_Cash.SellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSellNull() {
                this[this.tableClient_Cash.SellColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBidNull() {
                return this.IsNull(this.tableClient_Cash.BidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBidNull() {
                this[this.tableClient_Cash.BidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOfferNull() {
                return this.IsNull(this.tableClient_Cash.OfferColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOfferNull() {
                this[this.tableClient_Cash.OfferColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInterestNull() {
                return this.IsNull(this.tableClient_Cash.InterestColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInterestNull() {
                this[this.tableClient_Cash.InterestColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeLimitNull() {
                return this.IsNull(this.tableClient_Cash.TradeLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeLimitNull() {
                this[this.tableClient_Cash.TradeLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeginBuyNull() {
                return this.IsNull(this.tableClient_Cash.BeginBuyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeginBuyNull() {
                this[this.tableClient_Cash.BeginBuyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeginSellNull() {
                return this.IsNull(this.tableClient_Cash.BeginSellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeginSellNull() {
                this[this.tableClient_Cash.BeginSellColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Client_StockRow : global::System.Data.DataRow {
            
            private Client_StockDataTable tableClient_Stock;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Client_StockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClient_Stock = ((Client_StockDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Date {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientID {
                get {
                        return ((string)(this[this.tableClient_Stock.ClientIDColumn]));
                }
                set {
                    this[this.tableClient_Stock.ClientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockID {
                get {
                        return ((string)(this[this.tableClient_Stock.StockIDColumn]));
                }
                set {
                    this[this.tableClient_Stock.StockIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrencyID {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.CurrencyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrencyID\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.CurrencyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrencyRate {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.CurrencyRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrencyRate\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.CurrencyRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AvgPrice {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.AvgPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgPrice\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.AvgPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bebas {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.BebasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bebas\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BebasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jaminan {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.JaminanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Jaminan\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.JaminanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Buy {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.BuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Buy\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BuyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sell {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.SellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sell\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.SellColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bid {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.BidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bid\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Offer {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.OfferColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Offer\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.OfferColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Balance {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.BalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Balance\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Profit {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.ProfitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Profit\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.ProfitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MarketPrice {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.MarketPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarketPrice\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.MarketPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ClosePrice {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.ClosePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClosePrice\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.ClosePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BidPrice {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.BidPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BidPrice\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BidPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Liquidity {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.LiquidityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Liquidity\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.LiquidityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HairCut {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.HairCutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HairCut\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.HairCutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Box {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.BoxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Box\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BoxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LPP {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.LPPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LPP\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.LPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BAE {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.BAEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BAE\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BAEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Borrow {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.BorrowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Borrow\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BorrowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lend {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.LendColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lend\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.LendColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Deliver {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.DeliverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Deliver\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.DeliverColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RT_TradeRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.MarketIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarketID\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.MarketIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BrokerID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.BrokerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrokerID\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.BrokerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderTime {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.OrderTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderTime\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.OrderTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeTimeNull() {
                return this.IsNull(this.tableRT_Trade.TradeTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeTimeNull() {
                this[this.tableRT_Trade.TradeTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardIDNull() {
                return this.IsNull(this.tableRT_Trade.BoardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardIDNull() {
                this[this.tableRT_Trade.BoardIDColumn] = global::System.Convert.DBNull;
            }
           
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCounterPartBrokerIDNull() {
                return this.IsNull(this.tableRT_Trade.CounterPartBrokerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCounterPartBrokerIDNull() {
                this[this.tableRT_Trade.CounterPartBrokerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuySellNull() {
                return this.IsNull(this.tableRT_Trade.BuySellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuySellNull() {
                this[this.tableRT_Trade.BuySellColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeDateNull() {
                return this.IsNull(this.tableRT_Trade.TradeDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeDateNull() {
                this[this.tableRT_Trade.TradeDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockIDNull() {
                return this.IsNull(this.tableRT_Trade.StockIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockIDNull() {
                this[this.tableRT_Trade.StockIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvestorTypeNull() {
                return this.IsNull(this.tableRT_Trade.InvestorTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvestorTypeNull() {
                this[this.tableRT_Trade.InvestorTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePriceNull() {
                return this.IsNull(this.tableRT_Trade.TradePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePriceNull() {
                this[this.tableRT_Trade.TradePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeLotNull() {
                return this.IsNull(this.tableRT_Trade.TradeLotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeLotNull() {
                this[this.tableRT_Trade.TradeLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeVolumeNull() {
                return this.IsNull(this.tableRT_Trade.TradeVolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeVolumeNull() {
                this[this.tableRT_Trade.TradeVolumeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketReferenceNull() {
                return this.IsNull(this.tableRT_Trade.MarketReferenceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketReferenceNull() {
                this[this.tableRT_Trade.MarketReferenceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketOrderIDNull() {
                return this.IsNull(this.tableRT_Trade.MarketOrderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketOrderIDNull() {
                this[this.tableRT_Trade.MarketOrderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeStatusNull() {
                return this.IsNull(this.tableRT_Trade.TradeStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeStatusNull() {
                this[this.tableRT_Trade.TradeStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketIDNull() {
                return this.IsNull(this.tableRT_Trade.MarketIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketIDNull() {
                this[this.tableRT_Trade.MarketIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrokerIDNull() {
                return this.IsNull(this.tableRT_Trade.BrokerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrokerIDNull() {
                this[this.tableRT_Trade.BrokerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTimeNull() {
                return this.IsNull(this.tableRT_Trade.OrderTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTimeNull() {
                this[this.tableRT_Trade.OrderTimeColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
