namespace TALRANIA.Net.Data {

  public partial class S21DSet : System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData  {
    
    public partial class Client_StockRow : global::System.Data.DataRow {
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Receive {
        get {
          try {
            return ((string)(this[this.tableClient_Stock.ReceiveColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'Receive\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.ReceiveColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public double Balance2 {
        get {
          try {
            return ((double)(this[this.tableClient_Stock.Balance2Column]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'Balance2\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.Balance2Column] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string OnHand {
        get {
          try {
            return ((string)(this[this.tableClient_Stock.OnHandColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'OnHand\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.OnHandColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public double StockVal {
        get {
          try {
            return ((double)(this[this.tableClient_Stock.StockValColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'StockVal\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.StockValColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public double Unrealized {
        get {
          try {
            return ((double)(this[this.tableClient_Stock.UnrealizedColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'Unrealized\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.UnrealizedColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public double LqValue {
        get {
          try {
            return ((double)(this[this.tableClient_Stock.LqValueColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'LqValue\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.LqValueColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public double MarketVal {
        get {
          try {
            return ((double)(this[this.tableClient_Stock.MarketValColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'MarketVal\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.MarketValColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public double HaircutVal {
        get {
          try {
            return ((double)(this[this.tableClient_Stock.HaircutValColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'HaircutVal\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.HaircutValColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string BuyInLot {
        get {
          try {
            return ((string)(this[this.tableClient_Stock.BuyInLotColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'BuyInLot\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.BuyInLotColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string SellInLot {
        get {
          try {
            return ((string)(this[this.tableClient_Stock.SellInLotColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'SellInLot\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.SellInLotColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public double NetBalance {
        get {
          try {
            return ((double)(this[this.tableClient_Stock.NetBalanceColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'NetBalance\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.NetBalanceColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public double NetBalanceInLot {
        get {
          try {
            return ((double)(this[this.tableClient_Stock.NetBalanceInLotColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'NetBalanceInLot\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.NetBalanceInLotColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string SecuritiesName {
        get {
          try {
            return ((string)(this[this.tableClient_Stock.SecuritiesNameColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'SecuritiesName\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.SecuritiesNameColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public double UnrealizedPercent {
        get {
          try {
            return ((double)(this[this.tableClient_Stock.UnrealizedPercentColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'UnrealizedPercent\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.UnrealizedPercentColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public double BeginAvgPrice {
        get {
          try {
            return ((double)(this[this.tableClient_Stock.BeginAvgPriceColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'BeginAvgPrice\' in table \'Client_Stock\' is DBNull.", e);
          }
        }
        set {
          this[this.tableClient_Stock.BeginAvgPriceColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Notifikasi {
        get {
          if ((this.IsNotifikasiNull() == true)) {
            return "";
          }
          else {
            return ((string)(this[this.tableClient_Stock.NotifikasiColumn]));
          }
        }
        set {
          this[this.tableClient_Stock.NotifikasiColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string NotifikasiDetail {
        get {
          if ((this.IsNotifikasiDetailNull() == true)) {
            return "";
          }
          else {
            return ((string)(this[this.tableClient_Stock.NotifikasiDetailColumn]));
          }
        }
        set {
          this[this.tableClient_Stock.NotifikasiDetailColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsDateNull() {
        return this.IsNull(this.tableClient_Stock.DateColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetDateNull() {
        this[this.tableClient_Stock.DateColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsCurrencyIDNull() {
        return this.IsNull(this.tableClient_Stock.CurrencyIDColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetCurrencyIDNull() {
        this[this.tableClient_Stock.CurrencyIDColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsCurrencyRateNull() {
        return this.IsNull(this.tableClient_Stock.CurrencyRateColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetCurrencyRateNull() {
        this[this.tableClient_Stock.CurrencyRateColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsAvgPriceNull() {
        return this.IsNull(this.tableClient_Stock.AvgPriceColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetAvgPriceNull() {
        this[this.tableClient_Stock.AvgPriceColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsBebasNull() {
        return this.IsNull(this.tableClient_Stock.BebasColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetBebasNull() {
        this[this.tableClient_Stock.BebasColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsJaminanNull() {
        return this.IsNull(this.tableClient_Stock.JaminanColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetJaminanNull() {
        this[this.tableClient_Stock.JaminanColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsBuyNull() {
        return this.IsNull(this.tableClient_Stock.BuyColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetBuyNull() {
        this[this.tableClient_Stock.BuyColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsSellNull() {
        return this.IsNull(this.tableClient_Stock.SellColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetSellNull() {
        this[this.tableClient_Stock.SellColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsBidNull() {
        return this.IsNull(this.tableClient_Stock.BidColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetBidNull() {
        this[this.tableClient_Stock.BidColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsOfferNull() {
        return this.IsNull(this.tableClient_Stock.OfferColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetOfferNull() {
        this[this.tableClient_Stock.OfferColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsBalanceNull() {
        return this.IsNull(this.tableClient_Stock.BalanceColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetBalanceNull() {
        this[this.tableClient_Stock.BalanceColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsProfitNull() {
        return this.IsNull(this.tableClient_Stock.ProfitColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetProfitNull() {
        this[this.tableClient_Stock.ProfitColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsMarketPriceNull() {
        return this.IsNull(this.tableClient_Stock.MarketPriceColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetMarketPriceNull() {
        this[this.tableClient_Stock.MarketPriceColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsClosePriceNull() {
        return this.IsNull(this.tableClient_Stock.ClosePriceColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetClosePriceNull() {
        this[this.tableClient_Stock.ClosePriceColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsBidPriceNull() {
        return this.IsNull(this.tableClient_Stock.BidPriceColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetBidPriceNull() {
        this[this.tableClient_Stock.BidPriceColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsLiquidityNull() {
        return this.IsNull(this.tableClient_Stock.LiquidityColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetLiquidityNull() {
        this[this.tableClient_Stock.LiquidityColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsHairCutNull() {
        return this.IsNull(this.tableClient_Stock.HairCutColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetHairCutNull() {
        this[this.tableClient_Stock.HairCutColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsBoxNull() {
        return this.IsNull(this.tableClient_Stock.BoxColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetBoxNull() {
        this[this.tableClient_Stock.BoxColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsLPPNull() {
        return this.IsNull(this.tableClient_Stock.LPPColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetLPPNull() {
        this[this.tableClient_Stock.LPPColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsBAENull() {
        return this.IsNull(this.tableClient_Stock.BAEColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetBAENull() {
        this[this.tableClient_Stock.BAEColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsBorrowNull() {
        return this.IsNull(this.tableClient_Stock.BorrowColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetBorrowNull() {
        this[this.tableClient_Stock.BorrowColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsLendNull() {
        return this.IsNull(this.tableClient_Stock.LendColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetLendNull() {
        this[this.tableClient_Stock.LendColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsDeliverNull() {
        return this.IsNull(this.tableClient_Stock.DeliverColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetDeliverNull() {
        this[this.tableClient_Stock.DeliverColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsReceiveNull() {
        return this.IsNull(this.tableClient_Stock.ReceiveColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetReceiveNull() {
        this[this.tableClient_Stock.ReceiveColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsBalance2Null() {
        return this.IsNull(this.tableClient_Stock.Balance2Column);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetBalance2Null() {
        this[this.tableClient_Stock.Balance2Column] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsOnHandNull() {
        return this.IsNull(this.tableClient_Stock.OnHandColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetOnHandNull() {
        this[this.tableClient_Stock.OnHandColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsStockValNull() {
        return this.IsNull(this.tableClient_Stock.StockValColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetStockValNull() {
        this[this.tableClient_Stock.StockValColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsUnrealizedNull() {
        return this.IsNull(this.tableClient_Stock.UnrealizedColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetUnrealizedNull() {
        this[this.tableClient_Stock.UnrealizedColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsLqValueNull() {
        return this.IsNull(this.tableClient_Stock.LqValueColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetLqValueNull() {
        this[this.tableClient_Stock.LqValueColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsMarketValNull() {
        return this.IsNull(this.tableClient_Stock.MarketValColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetMarketValNull() {
        this[this.tableClient_Stock.MarketValColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsHaircutValNull() {
        return this.IsNull(this.tableClient_Stock.HaircutValColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetHaircutValNull() {
        this[this.tableClient_Stock.HaircutValColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsBuyInLotNull() {
        return this.IsNull(this.tableClient_Stock.BuyInLotColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetBuyInLotNull() {
        this[this.tableClient_Stock.BuyInLotColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsSellInLotNull() {
        return this.IsNull(this.tableClient_Stock.SellInLotColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetSellInLotNull() {
        this[this.tableClient_Stock.SellInLotColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsNetBalanceNull() {
        return this.IsNull(this.tableClient_Stock.NetBalanceColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetNetBalanceNull() {
        this[this.tableClient_Stock.NetBalanceColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsNetBalanceInLotNull() {
        return this.IsNull(this.tableClient_Stock.NetBalanceInLotColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetNetBalanceInLotNull() {
        this[this.tableClient_Stock.NetBalanceInLotColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsSecuritiesNameNull() {
        return this.IsNull(this.tableClient_Stock.SecuritiesNameColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetSecuritiesNameNull() {
        this[this.tableClient_Stock.SecuritiesNameColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsUnrealizedPercentNull() {
        return this.IsNull(this.tableClient_Stock.UnrealizedPercentColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetUnrealizedPercentNull() {
        this[this.tableClient_Stock.UnrealizedPercentColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsBeginAvgPriceNull() {
        return this.IsNull(this.tableClient_Stock.BeginAvgPriceColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetBeginAvgPriceNull() {
        this[this.tableClient_Stock.BeginAvgPriceColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsNotifikasiNull() {
        return this.IsNull(this.tableClient_Stock.NotifikasiColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetNotifikasiNull() {
        this[this.tableClient_Stock.NotifikasiColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsNotifikasiDetailNull() {
        return this.IsNull(this.tableClient_Stock.NotifikasiDetailColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetNotifikasiDetailNull() {
        this[this.tableClient_Stock.NotifikasiDetailColumn] = global::System.Convert.DBNull;
      }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BoardRow : global::System.Data.DataRow {
      
      private BoardDataTable tableBoard;
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal BoardRow(global::System.Data.DataRowBuilder rb) : 
              base(rb) {
        this.tableBoard = ((BoardDataTable)(this.Table));
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string BoardID {
        get {
          return ((string)(this[this.tableBoard.BoardIDColumn]));
        }
        set {
          this[this.tableBoard.BoardIDColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string BoardName {
        get {
          try {
            return ((string)(this[this.tableBoard.BoardNameColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'BoardName\' in table \'Board\' is DBNull.", e);
          }
        }
        set {
          this[this.tableBoard.BoardNameColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string BoardType {
        get {
          try {
            return ((string)(this[this.tableBoard.BoardTypeColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'BoardType\' in table \'Board\' is DBNull.", e);
          }
        }
        set {
          this[this.tableBoard.BoardTypeColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Record {
        get {
          try {
            return ((string)(this[this.tableBoard.RecordColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'Record\' in table \'Board\' is DBNull.", e);
          }
        }
        set {
          this[this.tableBoard.RecordColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsBoardNameNull() {
        return this.IsNull(this.tableBoard.BoardNameColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetBoardNameNull() {
        this[this.tableBoard.BoardNameColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsBoardTypeNull() {
        return this.IsNull(this.tableBoard.BoardTypeColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetBoardTypeNull() {
        this[this.tableBoard.BoardTypeColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsRecordNull() {
        return this.IsNull(this.tableBoard.RecordColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetRecordNull() {
        this[this.tableBoard.RecordColumn] = global::System.Convert.DBNull;
      }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BrokerRow : global::System.Data.DataRow {
      
      private BrokerDataTable tableBroker;
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal BrokerRow(global::System.Data.DataRowBuilder rb) : 
              base(rb) {
        this.tableBroker = ((BrokerDataTable)(this.Table));
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string BrokerID {
        get {
          return ((string)(this[this.tableBroker.BrokerIDColumn]));
        }
        set {
          this[this.tableBroker.BrokerIDColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string BrokerName {
        get {
          try {
            return ((string)(this[this.tableBroker.BrokerNameColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'BrokerName\' in table \'Broker\' is DBNull.", e);
          }
        }
        set {
          this[this.tableBroker.BrokerNameColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Record {
        get {
          try {
            return ((string)(this[this.tableBroker.RecordColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'Record\' in table \'Broker\' is DBNull.", e);
          }
        }
        set {
          this[this.tableBroker.RecordColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int VersionRevision {
        get {
          try {
            return ((int)(this[this.tableBroker.VersionRevisionColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'VersionRevision\' in table \'Broker\' is DBNull.", e);
          }
        }
        set {
          this[this.tableBroker.VersionRevisionColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsBrokerNameNull() {
        return this.IsNull(this.tableBroker.BrokerNameColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetBrokerNameNull() {
        this[this.tableBroker.BrokerNameColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsRecordNull() {
        return this.IsNull(this.tableBroker.RecordColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetRecordNull() {
        this[this.tableBroker.RecordColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsVersionRevisionNull() {
        return this.IsNull(this.tableBroker.VersionRevisionColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetVersionRevisionNull() {
        this[this.tableBroker.VersionRevisionColumn] = global::System.Convert.DBNull;
      }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class QuoteRow : global::System.Data.DataRow {
      
      private QuoteDataTable tableQuote;
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal QuoteRow(global::System.Data.DataRowBuilder rb) : 
              base(rb) {
        this.tableQuote = ((QuoteDataTable)(this.Table));
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Code {
        get {
          return ((string)(this[this.tableQuote.CodeColumn]));
        }
        set {
          this[this.tableQuote.CodeColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Name {
        get {
          try {
            return ((string)(this[this.tableQuote.NameColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Quote\' is DBNull.", e);
          }
        }
        set {
          this[this.tableQuote.NameColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string ShortName {
        get {
          try {
            return ((string)(this[this.tableQuote.ShortNameColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'ShortName\' in table \'Quote\' is DBNull.", e);
          }
        }
        set {
          this[this.tableQuote.ShortNameColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Status {
        get {
          try {
            return ((string)(this[this.tableQuote.StatusColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'Quote\' is DBNull.", e);
          }
        }
        set {
          this[this.tableQuote.StatusColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string ListingDate {
        get {
          try {
            return ((string)(this[this.tableQuote.ListingDateColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'ListingDate\' in table \'Quote\' is DBNull.", e);
          }
        }
        set {
          this[this.tableQuote.ListingDateColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Group {
        get {
          try {
            return ((string)(this[this.tableQuote.GroupColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'Group\' in table \'Quote\' is DBNull.", e);
          }
        }
        set {
          this[this.tableQuote.GroupColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string SubGroup {
        get {
          try {
            return ((string)(this[this.tableQuote.SubGroupColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("The value for column \'SubGroup\' in table \'Quote\' is DBNull.", e);
          }
        }
        set {
          this[this.tableQuote.SubGroupColumn] = value;
        }
      }
    }
  }
}

#pragma warning restore 1591
