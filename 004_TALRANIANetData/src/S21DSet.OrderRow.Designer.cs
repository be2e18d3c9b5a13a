#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {

#region Data Classes

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		public partial class OrderRow : global::System.Data.DataRow {

#region Properties
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ClientID {
				get {
					try {
						return ((string)(this[this.tableOrder.ClientIDColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ClientID\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.ClientIDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OrderPrice {
				get {
					try {
						return ((string)(this[this.tableOrder.OrderPriceColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'OrderPrice\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.OrderPriceColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OrderLot {
				get {
					try {
						return ((string)(this[this.tableOrder.OrderLotColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'OrderLot\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.OrderLotColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OrderVolume {
				get {
					try {
						return ((string)(this[this.tableOrder.OrderVolumeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'OrderVolume\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.OrderVolumeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string BasketOrder {
				get {
					try {
						return ((string)(this[this.tableOrder.BasketOrderColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'BasketOrder\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.BasketOrderColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OrderStatus {
				get {
					try {
						return ((string)(this[this.tableOrder.OrderStatusColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'OrderStatus\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.OrderStatusColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string MarketOrderID {
				get {
					return ((string)(this[this.tableOrder.MarketOrderIDColumn]));
				}
				set {
					this[this.tableOrder.MarketOrderIDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string TradeLimit {
				get {
					try {
						return ((string)(this[this.tableOrder.TradeLimitColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'TradeLimit\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.TradeLimitColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string StockBalance {
				get {
					try {
						return ((string)(this[this.tableOrder.StockBalanceColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'StockBalance\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.StockBalanceColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OverLimit {
				get {
					try {
						return ((string)(this[this.tableOrder.OverLimitColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'OverLimit\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.OverLimitColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string Short {
				get {
					try {
						return ((string)(this[this.tableOrder.ShortColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Short\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.ShortColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string SalesPersonID {
				get {
					try {
						return ((string)(this[this.tableOrder.SalesPersonIDColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'SalesPersonID\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.SalesPersonIDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string DealerID {
				get {
					try {
						return ((string)(this[this.tableOrder.DealerIDColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'DealerID\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.DealerIDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ControllerID {
				get {
					try {
						return ((string)(this[this.tableOrder.ControllerIDColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ControllerID\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.ControllerIDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string DoneVolume {
				get {
					try {
						return ((string)(this[this.tableOrder.DoneVolumeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'DoneVolume\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.DoneVolumeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string PrevDoneVolume {
				get {
					try {
						return ((string)(this[this.tableOrder.PrevDoneVolumeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'PrevDoneVolume\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.PrevDoneVolumeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string PrevOrderID {
				get {
					try {
						return ((string)(this[this.tableOrder.PrevOrderIDColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'PrevOrderID\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.PrevOrderIDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string NextOrderID {
				get {
					try {
						return ((string)(this[this.tableOrder.NextOrderIDColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'NextOrderID\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.NextOrderIDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string PrevMarketOrderID {
				get {
					try {
						return ((string)(this[this.tableOrder.PrevMarketOrderIDColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'PrevMarketOrderID\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.PrevMarketOrderIDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string NextMarketOrderID {
				get {
					try {
						return ((string)(this[this.tableOrder.NextMarketOrderIDColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'NextMarketOrderID\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.NextMarketOrderIDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string EntryTime {
				get {
					try {
						return ((string)(this[this.tableOrder.EntryTimeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'EntryTime\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.EntryTimeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string EntryBy {
				get {
					try {
						return ((string)(this[this.tableOrder.EntryByColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'EntryBy\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.EntryByColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string RejectBy {
				get {
					try {
						return ((string)(this[this.tableOrder.RejectByColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'RejectBy\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.RejectByColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string ApproveBy {
				get {
					try {
						return ((string)(this[this.tableOrder.ApproveByColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ApproveBy\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.ApproveByColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string AmmendBy {
				get {
					try {
						return ((string)(this[this.tableOrder.AmmendByColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AmmendBy\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.AmmendByColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string WithdrawBy {
				get {
					try {
						return ((string)(this[this.tableOrder.WithdrawByColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'WithdrawBy\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.WithdrawByColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string SplitBy {
				get {
					try {
						return ((string)(this[this.tableOrder.SplitByColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'SplitBy\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.SplitByColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string SplitVolume {
				get {
					try {
						return ((string)(this[this.tableOrder.SplitVolumeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'SplitVolume\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.SplitVolumeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string MatchTime {
				get {
					try {
						return ((string)(this[this.tableOrder.MatchTimeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'MatchTime\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.MatchTimeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string Nationality {
				get {
					try {
						return ((string)(this[this.tableOrder.NationalityColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Nationality\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.NationalityColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OutstandingLot {
				get {
					try {
						return ((string)(this[this.tableOrder.OutstandingLotColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'OutstandingLot\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.OutstandingLotColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string OutstandingVolume {
				get {
					try {
						return ((string)(this[this.tableOrder.OutstandingVolumeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'OutstandingVolume\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.OutstandingVolumeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string DoneLot {
				get {
					try {
						return ((string)(this[this.tableOrder.DoneLotColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'DoneLot\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.DoneLotColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string Note {
				get {
					try {
						return ((string)(this[this.tableOrder.NoteColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Note\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.NoteColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string LastUpdate {
				get {
					try {
						return ((string)(this[this.tableOrder.LastUpdateColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'LastUpdate\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.LastUpdateColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool Selected {
				get {
					try {
						return ((bool)(this[this.tableOrder.SelectedColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Selected\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.SelectedColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string Amount {
				get {
					try {
						return ((string)(this[this.tableOrder.AmountColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Amount\' in table \'Order\' is DBNull.", e);
					}
				}
				set {
					this[this.tableOrder.AmountColumn] = value;
				}
			}
#endregion

#region Is-Methods
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsOrderDateNull() {
				return this.IsNull(this.tableOrder.OrderDateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetOrderDateNull() {
				this[this.tableOrder.OrderDateColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsMarketIDNull() {
				return this.IsNull(this.tableOrder.MarketIDColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetMarketIDNull() {
				this[this.tableOrder.MarketIDColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsBoardIDNull() {
				return this.IsNull(this.tableOrder.BoardIDColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetBoardIDNull() {
				this[this.tableOrder.BoardIDColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsBuySellNull() {
				return this.IsNull(this.tableOrder.BuySellColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetBuySellNull() {
				this[this.tableOrder.BuySellColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsOrderTypeNull() {
				return this.IsNull(this.tableOrder.OrderTypeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetOrderTypeNull() {
				this[this.tableOrder.OrderTypeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsOrderExpireNull() {
				return this.IsNull(this.tableOrder.OrderExpireColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetOrderExpireNull() {
				this[this.tableOrder.OrderExpireColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsStockIDNull() {
				return this.IsNull(this.tableOrder.StockIDColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetStockIDNull() {
				this[this.tableOrder.StockIDColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsLotInShareNull() {
				return this.IsNull(this.tableOrder.LotInShareColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetLotInShareNull() {
				this[this.tableOrder.LotInShareColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsAdvertisementNull() {
				return this.IsNull(this.tableOrder.AdvertisementColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetAdvertisementNull() {
				this[this.tableOrder.AdvertisementColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsClientIDNull() {
				return this.IsNull(this.tableOrder.ClientIDColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetClientIDNull() {
				this[this.tableOrder.ClientIDColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsOrderPriceNull() {
				return this.IsNull(this.tableOrder.OrderPriceColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetOrderPriceNull() {
				this[this.tableOrder.OrderPriceColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsOrderLotNull() {
				return this.IsNull(this.tableOrder.OrderLotColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetOrderLotNull() {
				this[this.tableOrder.OrderLotColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsOrderVolumeNull() {
				return this.IsNull(this.tableOrder.OrderVolumeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetOrderVolumeNull() {
				this[this.tableOrder.OrderVolumeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsBasketOrderNull() {
				return this.IsNull(this.tableOrder.BasketOrderColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetBasketOrderNull() {
				this[this.tableOrder.BasketOrderColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsOrderStatusNull() {
				return this.IsNull(this.tableOrder.OrderStatusColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetOrderStatusNull() {
				this[this.tableOrder.OrderStatusColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsTradeLimitNull() {
				return this.IsNull(this.tableOrder.TradeLimitColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetTradeLimitNull() {
				this[this.tableOrder.TradeLimitColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsStockBalanceNull() {
				return this.IsNull(this.tableOrder.StockBalanceColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetStockBalanceNull() {
				this[this.tableOrder.StockBalanceColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsOverLimitNull() {
				return this.IsNull(this.tableOrder.OverLimitColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetOverLimitNull() {
				this[this.tableOrder.OverLimitColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsShortNull() {
				return this.IsNull(this.tableOrder.ShortColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetShortNull() {
				this[this.tableOrder.ShortColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsSalesPersonIDNull() {
				return this.IsNull(this.tableOrder.SalesPersonIDColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetSalesPersonIDNull() {
				this[this.tableOrder.SalesPersonIDColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsDealerIDNull() {
				return this.IsNull(this.tableOrder.DealerIDColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetDealerIDNull() {
				this[this.tableOrder.DealerIDColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsControllerIDNull() {
				return this.IsNull(this.tableOrder.ControllerIDColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetControllerIDNull() {
				this[this.tableOrder.ControllerIDColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsDoneVolumeNull() {
				return this.IsNull(this.tableOrder.DoneVolumeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetDoneVolumeNull() {
				this[this.tableOrder.DoneVolumeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsPrevDoneVolumeNull() {
				return this.IsNull(this.tableOrder.PrevDoneVolumeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetPrevDoneVolumeNull() {
				this[this.tableOrder.PrevDoneVolumeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsPrevOrderIDNull() {
				return this.IsNull(this.tableOrder.PrevOrderIDColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetPrevOrderIDNull() {
				this[this.tableOrder.PrevOrderIDColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsNextOrderIDNull() {
				return this.IsNull(this.tableOrder.NextOrderIDColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetNextOrderIDNull() {
				this[this.tableOrder.NextOrderIDColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsPrevMarketOrderIDNull() {
				return this.IsNull(this.tableOrder.PrevMarketOrderIDColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetPrevMarketOrderIDNull() {
				this[this.tableOrder.PrevMarketOrderIDColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsNextMarketOrderIDNull() {
				return this.IsNull(this.tableOrder.NextMarketOrderIDColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetNextMarketOrderIDNull() {
				this[this.tableOrder.NextMarketOrderIDColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsEntryTimeNull() {
				return this.IsNull(this.tableOrder.EntryTimeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetEntryTimeNull() {
				this[this.tableOrder.EntryTimeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsEntryByNull() {
				return this.IsNull(this.tableOrder.EntryByColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetEntryByNull() {
				this[this.tableOrder.EntryByColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsRejectByNull() {
				return this.IsNull(this.tableOrder.RejectByColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetRejectByNull() {
				this[this.tableOrder.RejectByColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsApproveByNull() {
				return this.IsNull(this.tableOrder.ApproveByColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetApproveByNull() {
				this[this.tableOrder.ApproveByColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsAmmendByNull() {
				return this.IsNull(this.tableOrder.AmmendByColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetAmmendByNull() {
				this[this.tableOrder.AmmendByColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsWithdrawByNull() {
				return this.IsNull(this.tableOrder.WithdrawByColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetWithdrawByNull() {
				this[this.tableOrder.WithdrawByColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsSplitByNull() {
				return this.IsNull(this.tableOrder.SplitByColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetSplitByNull() {
				this[this.tableOrder.SplitByColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsSplitVolumeNull() {
				return this.IsNull(this.tableOrder.SplitVolumeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetSplitVolumeNull() {
				this[this.tableOrder.SplitVolumeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsMatchTimeNull() {
				return this.IsNull(this.tableOrder.MatchTimeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetMatchTimeNull() {
				this[this.tableOrder.MatchTimeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsNationalityNull() {
				return this.IsNull(this.tableOrder.NationalityColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetNationalityNull() {
				this[this.tableOrder.NationalityColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsOutstandingLotNull() {
				return this.IsNull(this.tableOrder.OutstandingLotColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetOutstandingLotNull() {
				this[this.tableOrder.OutstandingLotColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsOutstandingVolumeNull() {
				return this.IsNull(this.tableOrder.OutstandingVolumeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetOutstandingVolumeNull() {
				this[this.tableOrder.OutstandingVolumeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsDoneLotNull() {
				return this.IsNull(this.tableOrder.DoneLotColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetDoneLotNull() {
				this[this.tableOrder.DoneLotColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsNoteNull() {
				return this.IsNull(this.tableOrder.NoteColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetNoteNull() {
				this[this.tableOrder.NoteColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsLastUpdateNull() {
				return this.IsNull(this.tableOrder.LastUpdateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetLastUpdateNull() {
				this[this.tableOrder.LastUpdateColumn] = global::System.Convert.DBNull;
			}
#endregion
		}
#endregion
	}
}

#pragma warning restore 1591
