#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnOrderID;
            
            private global::System.Data.DataColumn columnClientOrderID;
            
            private global::System.Data.DataColumn columnOrderDate;
            
            private global::System.Data.DataColumn columnMarketID;
            
            private global::System.Data.DataColumn columnBoardID;
            
            private global::System.Data.DataColumn columnBuySell;
            
            private global::System.Data.DataColumn columnOrderType;
            
            private global::System.Data.DataColumn columnOrderExpire;
            
            private global::System.Data.DataColumn columnStockID;
            
            private global::System.Data.DataColumn columnLotInShare;
            
            private global::System.Data.DataColumn columnAdvertisement;
            
            private global::System.Data.DataColumn columnClientID;
            
            private global::System.Data.DataColumn columnOrderPrice;
            
            private global::System.Data.DataColumn columnOrderLot;
            
            private global::System.Data.DataColumn columnOrderVolume;
            
            private global::System.Data.DataColumn columnBasketOrder;
            
            private global::System.Data.DataColumn columnOrderStatus;
            
            private global::System.Data.DataColumn columnMarketOrderID;
            
            private global::System.Data.DataColumn columnTradeLimit;
            
            private global::System.Data.DataColumn columnStockBalance;
            
            private global::System.Data.DataColumn columnOverLimit;
            
            private global::System.Data.DataColumn columnShort;
            
            private global::System.Data.DataColumn columnSalesPersonID;
            
            private global::System.Data.DataColumn columnDealerID;
            
            private global::System.Data.DataColumn columnControllerID;
            
            private global::System.Data.DataColumn columnDoneVolume;
            
            private global::System.Data.DataColumn columnPrevDoneVolume;
            
            private global::System.Data.DataColumn columnPrevOrderID;
            
            private global::System.Data.DataColumn columnNextOrderID;
            
            private global::System.Data.DataColumn columnPrevMarketOrderID;
            
            private global::System.Data.DataColumn columnNextMarketOrderID;
            
            private global::System.Data.DataColumn columnEntryTime;
            
            private global::System.Data.DataColumn columnEntryBy;
            
            private global::System.Data.DataColumn columnRejectBy;
            
            private global::System.Data.DataColumn columnApproveBy;
            
            private global::System.Data.DataColumn columnAmmendBy;
            
            private global::System.Data.DataColumn columnWithdrawBy;
            
            private global::System.Data.DataColumn columnSplitBy;
            
            private global::System.Data.DataColumn columnSplitVolume;
            
            private global::System.Data.DataColumn columnMatchTime;
            
            private global::System.Data.DataColumn columnNationality;
            
            private global::System.Data.DataColumn columnOutstandingLot;
            
            private global::System.Data.DataColumn columnOutstandingVolume;
            
            private global::System.Data.DataColumn columnDoneLot;
            
            private global::System.Data.DataColumn columnNote;
            
            private global::System.Data.DataColumn columnLastUpdate;
            
            private global::System.Data.DataColumn columnSelected;
            
            private global::System.Data.DataColumn columnAmount;
            
            private OrderRowChangeEventHandler OrderRowChangingEvent;
            
            private OrderRowChangeEventHandler OrderRowChangedEvent;
            
            private OrderRowChangeEventHandler OrderRowDeletingEvent;
            
            private OrderRowChangeEventHandler OrderRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderDataTable() {
                this.TableName = "Order";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected OrderDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClientOrderIDColumn {
                get {
                    return this.columnClientOrderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderDateColumn {
                get {
                    return this.columnOrderDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketIDColumn {
                get {
                    return this.columnMarketID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardIDColumn {
                get {
                    return this.columnBoardID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuySellColumn {
                get {
                    return this.columnBuySell;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderTypeColumn {
                get {
                    return this.columnOrderType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderExpireColumn {
                get {
                    return this.columnOrderExpire;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockIDColumn {
                get {
                    return this.columnStockID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LotInShareColumn {
                get {
                    return this.columnLotInShare;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdvertisementColumn {
                get {
                    return this.columnAdvertisement;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClientIDColumn {
                get {
                    return this.columnClientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderPriceColumn {
                get {
                    return this.columnOrderPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderLotColumn {
                get {
                    return this.columnOrderLot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderVolumeColumn {
                get {
                    return this.columnOrderVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BasketOrderColumn {
                get {
                    return this.columnBasketOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderStatusColumn {
                get {
                    return this.columnOrderStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketOrderIDColumn {
                get {
                    return this.columnMarketOrderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeLimitColumn {
                get {
                    return this.columnTradeLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockBalanceColumn {
                get {
                    return this.columnStockBalance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OverLimitColumn {
                get {
                    return this.columnOverLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShortColumn {
                get {
                    return this.columnShort;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesPersonIDColumn {
                get {
                    return this.columnSalesPersonID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DealerIDColumn {
                get {
                    return this.columnDealerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ControllerIDColumn {
                get {
                    return this.columnControllerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DoneVolumeColumn {
                get {
                    return this.columnDoneVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrevDoneVolumeColumn {
                get {
                    return this.columnPrevDoneVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrevOrderIDColumn {
                get {
                    return this.columnPrevOrderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NextOrderIDColumn {
                get {
                    return this.columnNextOrderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrevMarketOrderIDColumn {
                get {
                    return this.columnPrevMarketOrderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NextMarketOrderIDColumn {
                get {
                    return this.columnNextMarketOrderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntryTimeColumn {
                get {
                    return this.columnEntryTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntryByColumn {
                get {
                    return this.columnEntryBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RejectByColumn {
                get {
                    return this.columnRejectBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApproveByColumn {
                get {
                    return this.columnApproveBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmmendByColumn {
                get {
                    return this.columnAmmendBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WithdrawByColumn {
                get {
                    return this.columnWithdrawBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SplitByColumn {
                get {
                    return this.columnSplitBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SplitVolumeColumn {
                get {
                    return this.columnSplitVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MatchTimeColumn {
                get {
                    return this.columnMatchTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NationalityColumn {
                get {
                    return this.columnNationality;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutstandingLotColumn {
                get {
                    return this.columnOutstandingLot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutstandingVolumeColumn {
                get {
                    return this.columnOutstandingVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DoneLotColumn {
                get {
                    return this.columnDoneLot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoteColumn {
                get {
                    return this.columnNote;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastUpdateColumn {
                get {
                    return this.columnLastUpdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SelectedColumn {
                get {
                    return this.columnSelected;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderRow this[int index] {
                get {
                    return ((OrderRow)(this.Rows[index]));
                }
            }
            
            public event OrderRowChangeEventHandler OrderRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.OrderRowChangingEvent = ((OrderRowChangeEventHandler)(global::System.Delegate.Combine(this.OrderRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.OrderRowChangingEvent = ((OrderRowChangeEventHandler)(global::System.Delegate.Remove(this.OrderRowChangingEvent, value)));
                }
            }
            
            public event OrderRowChangeEventHandler OrderRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.OrderRowChangedEvent = ((OrderRowChangeEventHandler)(global::System.Delegate.Combine(this.OrderRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.OrderRowChangedEvent = ((OrderRowChangeEventHandler)(global::System.Delegate.Remove(this.OrderRowChangedEvent, value)));
                }
            }
            
            public event OrderRowChangeEventHandler OrderRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.OrderRowDeletingEvent = ((OrderRowChangeEventHandler)(global::System.Delegate.Combine(this.OrderRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.OrderRowDeletingEvent = ((OrderRowChangeEventHandler)(global::System.Delegate.Remove(this.OrderRowDeletingEvent, value)));
                }
            }
            
            public event OrderRowChangeEventHandler OrderRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.OrderRowDeletedEvent = ((OrderRowChangeEventHandler)(global::System.Delegate.Combine(this.OrderRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.OrderRowDeletedEvent = ((OrderRowChangeEventHandler)(global::System.Delegate.Remove(this.OrderRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOrderRow(OrderRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderRow AddOrderRow(
                        long OrderID, 
                        string ClientOrderID, 
                        string OrderDate, 
                        string MarketID, 
                        string BoardID, 
                        string BuySell, 
                        string OrderType, 
                        string OrderExpire, 
                        string StockID, 
                        string LotInShare, 
                        string Advertisement, 
                        string ClientID, 
                        string OrderPrice, 
                        string OrderLot, 
                        string OrderVolume, 
                        string BasketOrder, 
                        string OrderStatus, 
                        string MarketOrderID, 
                        string TradeLimit, 
                        string StockBalance, 
                        string OverLimit, 
                        string Short, 
                        string SalesPersonID, 
                        string DealerID, 
                        string ControllerID, 
                        string DoneVolume, 
                        string PrevDoneVolume, 
                        string PrevOrderID, 
                        string NextOrderID, 
                        string PrevMarketOrderID, 
                        string NextMarketOrderID, 
                        string EntryTime, 
                        string EntryBy, 
                        string RejectBy, 
                        string ApproveBy, 
                        string AmmendBy, 
                        string WithdrawBy, 
                        string SplitBy, 
                        string SplitVolume, 
                        string MatchTime, 
                        string Nationality, 
                        string OutstandingLot, 
                        string OutstandingVolume, 
                        string DoneLot, 
                        string Note, 
                        string LastUpdate, 
                        bool Selected, 
                        string Amount) {
                OrderRow rowOrderRow = ((OrderRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        OrderID,
                        ClientOrderID,
                        OrderDate,
                        MarketID,
                        BoardID,
                        BuySell,
                        OrderType,
                        OrderExpire,
                        StockID,
                        LotInShare,
                        Advertisement,
                        ClientID,
                        OrderPrice,
                        OrderLot,
                        OrderVolume,
                        BasketOrder,
                        OrderStatus,
                        MarketOrderID,
                        TradeLimit,
                        StockBalance,
                        OverLimit,
                        Short,
                        SalesPersonID,
                        DealerID,
                        ControllerID,
                        DoneVolume,
                        PrevDoneVolume,
                        PrevOrderID,
                        NextOrderID,
                        PrevMarketOrderID,
                        NextMarketOrderID,
                        EntryTime,
                        EntryBy,
                        RejectBy,
                        ApproveBy,
                        AmmendBy,
                        WithdrawBy,
                        SplitBy,
                        SplitVolume,
                        MatchTime,
                        Nationality,
                        OutstandingLot,
                        OutstandingVolume,
                        DoneLot,
                        Note,
                        LastUpdate,
                        Selected,
                        Amount};
                rowOrderRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowOrderRow);
                return rowOrderRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OrderDataTable cln = ((OrderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrderDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnClientOrderID = base.Columns["ClientOrderID"];
                this.columnOrderDate = base.Columns["OrderDate"];
                this.columnMarketID = base.Columns["MarketID"];
                this.columnBoardID = base.Columns["BoardID"];
                this.columnBuySell = base.Columns["BuySell"];
                this.columnOrderType = base.Columns["OrderType"];
                this.columnOrderExpire = base.Columns["OrderExpire"];
                this.columnStockID = base.Columns["StockID"];
                this.columnLotInShare = base.Columns["LotInShare"];
                this.columnAdvertisement = base.Columns["Advertisement"];
                this.columnClientID = base.Columns["ClientID"];
                this.columnOrderPrice = base.Columns["OrderPrice"];
                this.columnOrderLot = base.Columns["OrderLot"];
                this.columnOrderVolume = base.Columns["OrderVolume"];
                this.columnBasketOrder = base.Columns["BasketOrder"];
                this.columnOrderStatus = base.Columns["OrderStatus"];
                this.columnMarketOrderID = base.Columns["MarketOrderID"];
                this.columnTradeLimit = base.Columns["TradeLimit"];
                this.columnStockBalance = base.Columns["StockBalance"];
                this.columnOverLimit = base.Columns["OverLimit"];
                this.columnShort = base.Columns["Short"];
                this.columnSalesPersonID = base.Columns["SalesPersonID"];
                this.columnDealerID = base.Columns["DealerID"];
                this.columnControllerID = base.Columns["ControllerID"];
                this.columnDoneVolume = base.Columns["DoneVolume"];
                this.columnPrevDoneVolume = base.Columns["PrevDoneVolume"];
                this.columnPrevOrderID = base.Columns["PrevOrderID"];
                this.columnNextOrderID = base.Columns["NextOrderID"];
                this.columnPrevMarketOrderID = base.Columns["PrevMarketOrderID"];
                this.columnNextMarketOrderID = base.Columns["NextMarketOrderID"];
                this.columnEntryTime = base.Columns["EntryTime"];
                this.columnEntryBy = base.Columns["EntryBy"];
                this.columnRejectBy = base.Columns["RejectBy"];
                this.columnApproveBy = base.Columns["ApproveBy"];
                this.columnAmmendBy = base.Columns["AmmendBy"];
                this.columnWithdrawBy = base.Columns["WithdrawBy"];
                this.columnSplitBy = base.Columns["SplitBy"];
                this.columnSplitVolume = base.Columns["SplitVolume"];
                this.columnMatchTime = base.Columns["MatchTime"];
                this.columnNationality = base.Columns["Nationality"];
                this.columnOutstandingLot = base.Columns["OutstandingLot"];
                this.columnOutstandingVolume = base.Columns["OutstandingVolume"];
                this.columnDoneLot = base.Columns["DoneLot"];
                this.columnNote = base.Columns["Note"];
                this.columnLastUpdate = base.Columns["LastUpdate"];
                this.columnSelected = base.Columns["Selected"];
                this.columnAmount = base.Columns["Amount"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnClientOrderID = new global::System.Data.DataColumn("ClientOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientOrderID);
                this.columnOrderDate = new global::System.Data.DataColumn("OrderDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderDate);
                this.columnMarketID = new global::System.Data.DataColumn("MarketID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketID);
                this.columnBoardID = new global::System.Data.DataColumn("BoardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardID);
                this.columnBuySell = new global::System.Data.DataColumn("BuySell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuySell);
                this.columnOrderType = new global::System.Data.DataColumn("OrderType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderType);
                this.columnOrderExpire = new global::System.Data.DataColumn("OrderExpire", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderExpire);
                this.columnStockID = new global::System.Data.DataColumn("StockID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockID);
                this.columnLotInShare = new global::System.Data.DataColumn("LotInShare", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotInShare);
                this.columnAdvertisement = new global::System.Data.DataColumn("Advertisement", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdvertisement);
                this.columnClientID = new global::System.Data.DataColumn("ClientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientID);
                this.columnOrderPrice = new global::System.Data.DataColumn("OrderPrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderPrice);
                this.columnOrderLot = new global::System.Data.DataColumn("OrderLot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderLot);
                this.columnOrderVolume = new global::System.Data.DataColumn("OrderVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderVolume);
                this.columnBasketOrder = new global::System.Data.DataColumn("BasketOrder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBasketOrder);
                this.columnOrderStatus = new global::System.Data.DataColumn("OrderStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderStatus);
                this.columnMarketOrderID = new global::System.Data.DataColumn("MarketOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketOrderID);
                this.columnTradeLimit = new global::System.Data.DataColumn("TradeLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeLimit);
                this.columnStockBalance = new global::System.Data.DataColumn("StockBalance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockBalance);
                this.columnOverLimit = new global::System.Data.DataColumn("OverLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverLimit);
                this.columnShort = new global::System.Data.DataColumn("Short", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShort);
                this.columnSalesPersonID = new global::System.Data.DataColumn("SalesPersonID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesPersonID);
                this.columnDealerID = new global::System.Data.DataColumn("DealerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDealerID);
                this.columnControllerID = new global::System.Data.DataColumn("ControllerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControllerID);
                this.columnDoneVolume = new global::System.Data.DataColumn("DoneVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoneVolume);
                this.columnPrevDoneVolume = new global::System.Data.DataColumn("PrevDoneVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevDoneVolume);
                this.columnPrevOrderID = new global::System.Data.DataColumn("PrevOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevOrderID);
                this.columnNextOrderID = new global::System.Data.DataColumn("NextOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextOrderID);
                this.columnPrevMarketOrderID = new global::System.Data.DataColumn("PrevMarketOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevMarketOrderID);
                this.columnNextMarketOrderID = new global::System.Data.DataColumn("NextMarketOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextMarketOrderID);
                this.columnEntryTime = new global::System.Data.DataColumn("EntryTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryTime);
                this.columnEntryBy = new global::System.Data.DataColumn("EntryBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryBy);
                this.columnRejectBy = new global::System.Data.DataColumn("RejectBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRejectBy);
                this.columnApproveBy = new global::System.Data.DataColumn("ApproveBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApproveBy);
                this.columnAmmendBy = new global::System.Data.DataColumn("AmmendBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmmendBy);
                this.columnWithdrawBy = new global::System.Data.DataColumn("WithdrawBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWithdrawBy);
                this.columnSplitBy = new global::System.Data.DataColumn("SplitBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplitBy);
                this.columnSplitVolume = new global::System.Data.DataColumn("SplitVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplitVolume);
                this.columnMatchTime = new global::System.Data.DataColumn("MatchTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatchTime);
                this.columnNationality = new global::System.Data.DataColumn("Nationality", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNationality);
                this.columnOutstandingLot = new global::System.Data.DataColumn("OutstandingLot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutstandingLot);
                this.columnOutstandingVolume = new global::System.Data.DataColumn("OutstandingVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutstandingVolume);
                this.columnDoneLot = new global::System.Data.DataColumn("DoneLot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoneLot);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnLastUpdate = new global::System.Data.DataColumn("LastUpdate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUpdate);
                this.columnSelected = new global::System.Data.DataColumn("Selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelected);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnOrderID.AllowDBNull = false;
                this.columnClientOrderID.AllowDBNull = false;
                this.columnMarketOrderID.AllowDBNull = false;
                this.columnSelected.DefaultValue = ((bool)(false));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderRow NewOrderRow() {
                return ((OrderRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrderRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OrderRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OrderRowChangedEvent != null)) {
                    this.OrderRowChangedEvent(this, new OrderRowChangeEvent(((OrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OrderRowChangingEvent != null)) {
                    this.OrderRowChangingEvent(this, new OrderRowChangeEvent(((OrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OrderRowDeletedEvent != null)) {
                    this.OrderRowDeletedEvent(this, new OrderRowChangeEvent(((OrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OrderRowDeletingEvent != null)) {
                    this.OrderRowDeletingEvent(this, new OrderRowChangeEvent(((OrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveOrderRow(OrderRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return S21DSet.GetTypedTableSchema(xs, "OrderDataTable");
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrderBookDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStockCode;
            
            private global::System.Data.DataColumn columnBuySell;
            
            private global::System.Data.DataColumn columnPrice;
            
            private global::System.Data.DataColumn columnLot;
            
            private global::System.Data.DataColumn columnNumber;
            
            private global::System.Data.DataColumn columnVolume;
            
            private global::System.Data.DataColumn columnArrivalSequence;
            
            private OrderBookRowChangeEventHandler OrderBookRowChangingEvent;
            
            private OrderBookRowChangeEventHandler OrderBookRowChangedEvent;
            
            private OrderBookRowChangeEventHandler OrderBookRowDeletingEvent;
            
            private OrderBookRowChangeEventHandler OrderBookRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderBookDataTable() {
                this.TableName = "OrderBook";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderBookDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected OrderBookDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockCodeColumn {
                get {
                    return this.columnStockCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuySellColumn {
                get {
                    return this.columnBuySell;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LotColumn {
                get {
                    return this.columnLot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberColumn {
                get {
                    return this.columnNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolumeColumn {
                get {
                    return this.columnVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArrivalSequenceColumn {
                get {
                    return this.columnArrivalSequence;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderBookRow this[int index] {
                get {
                    return ((OrderBookRow)(this.Rows[index]));
                }
            }
            
            public event OrderBookRowChangeEventHandler OrderBookRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.OrderBookRowChangingEvent = ((OrderBookRowChangeEventHandler)(global::System.Delegate.Combine(this.OrderBookRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.OrderBookRowChangingEvent = ((OrderBookRowChangeEventHandler)(global::System.Delegate.Remove(this.OrderBookRowChangingEvent, value)));
                }
            }
            
            public event OrderBookRowChangeEventHandler OrderBookRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.OrderBookRowChangedEvent = ((OrderBookRowChangeEventHandler)(global::System.Delegate.Combine(this.OrderBookRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.OrderBookRowChangedEvent = ((OrderBookRowChangeEventHandler)(global::System.Delegate.Remove(this.OrderBookRowChangedEvent, value)));
                }
            }
            
            public event OrderBookRowChangeEventHandler OrderBookRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.OrderBookRowDeletingEvent = ((OrderBookRowChangeEventHandler)(global::System.Delegate.Combine(this.OrderBookRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.OrderBookRowDeletingEvent = ((OrderBookRowChangeEventHandler)(global::System.Delegate.Remove(this.OrderBookRowDeletingEvent, value)));
                }
            }
            
            public event OrderBookRowChangeEventHandler OrderBookRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.OrderBookRowDeletedEvent = ((OrderBookRowChangeEventHandler)(global::System.Delegate.Combine(this.OrderBookRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.OrderBookRowDeletedEvent = ((OrderBookRowChangeEventHandler)(global::System.Delegate.Remove(this.OrderBookRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOrderBookRow(OrderBookRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderBookRow AddOrderBookRow(
                        string StockCode, 
                        string BuySell, 
                        string Price, 
                        string Lot, 
                        string Number, 
                        string Volume, 
                        int ArrivalSequence) {
                OrderBookRow rowOrderBookRow = ((OrderBookRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        StockCode,
                        BuySell,
                        Price,
                        Lot,
                        Number,
                        Volume,
                        ArrivalSequence};
                rowOrderBookRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowOrderBookRow);
                return rowOrderBookRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OrderBookDataTable cln = ((OrderBookDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrderBookDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStockCode = base.Columns["StockCode"];
                this.columnBuySell = base.Columns["BuySell"];
                this.columnPrice = base.Columns["Price"];
                this.columnLot = base.Columns["Lot"];
                this.columnNumber = base.Columns["Number"];
                this.columnVolume = base.Columns["Volume"];
                this.columnArrivalSequence = base.Columns["ArrivalSequence"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStockCode = new global::System.Data.DataColumn("StockCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockCode);
                this.columnBuySell = new global::System.Data.DataColumn("BuySell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuySell);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnLot = new global::System.Data.DataColumn("Lot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLot);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnVolume = new global::System.Data.DataColumn("Volume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolume);
                this.columnArrivalSequence = new global::System.Data.DataColumn("ArrivalSequence", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArrivalSequence);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderBookRow NewOrderBookRow() {
                return ((OrderBookRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrderBookRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OrderBookRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OrderBookRowChangedEvent != null)) {
                    this.OrderBookRowChangedEvent(this, new OrderBookRowChangeEvent(((OrderBookRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OrderBookRowChangingEvent != null)) {
                    this.OrderBookRowChangingEvent(this, new OrderBookRowChangeEvent(((OrderBookRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OrderBookRowDeletedEvent != null)) {
                    this.OrderBookRowDeletedEvent(this, new OrderBookRowChangeEvent(((OrderBookRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OrderBookRowDeletingEvent != null)) {
                    this.OrderBookRowDeletingEvent(this, new OrderBookRowChangeEvent(((OrderBookRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveOrderBookRow(OrderBookRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return S21DSet.GetTypedTableSchema(xs, "OrderBookDataTable");
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ClientDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnClientID;
            
            private global::System.Data.DataColumn columnClientName;
            
            private global::System.Data.DataColumn columnClientType;
            
            private global::System.Data.DataColumn columnClientCategory;
            
            private global::System.Data.DataColumn columnGroup;
            
            private global::System.Data.DataColumn columnGroupID;
            
            private global::System.Data.DataColumn columnNationality;
            
            private global::System.Data.DataColumn columnAfiliated;
            
            private global::System.Data.DataColumn columnOfficeID;
            
            private global::System.Data.DataColumn columnSalesPersonID;
            
            private global::System.Data.DataColumn columnVoid;
            
            private global::System.Data.DataColumn columnSuspend;
            
            private global::System.Data.DataColumn columnFullSubscribed;
            
            private global::System.Data.DataColumn columnNoSubscribed;
            
            private global::System.Data.DataColumn columnTplus;
            
            private global::System.Data.DataColumn columnCreditLimit;
            
            private global::System.Data.DataColumn columnMaxCreditLimit;
            
            private global::System.Data.DataColumn columnMinCreditLimit;
            
            private global::System.Data.DataColumn columnCashMargin;
            
            private global::System.Data.DataColumn columnStockMargin;
            
            private global::System.Data.DataColumn columnMarginRatio;
            
            private global::System.Data.DataColumn columnTopUpRatio;
            
            private global::System.Data.DataColumn columnForceSellRatio;
            
            private global::System.Data.DataColumn columnCollateralLimit;
            
            private global::System.Data.DataColumn columnShortLimit;
            
            private global::System.Data.DataColumn columnBuyCommissionPercent;
            
            private global::System.Data.DataColumn columnSellCommissionPercent;
            
            private global::System.Data.DataColumn columnNoApprove;
            
            private global::System.Data.DataColumn columnShortSellStockOnly;
            
            private global::System.Data.DataColumn columnMarginStockOnly;
            
            private global::System.Data.DataColumn columnBuyApproveMethod;
            
            private global::System.Data.DataColumn columnSellApproveMethod;
            
            private global::System.Data.DataColumn columnClientIDReguler;
            
            private global::System.Data.DataColumn columnRecord;
            
            private global::System.Data.DataColumn columnSuspendBuy;
            
            private global::System.Data.DataColumn columnSuspendSell;
            
            private global::System.Data.DataColumn columnDealerID;
            
            private global::System.Data.DataColumn columnControllerID;
            
            private global::System.Data.DataColumn columnComplianceID;
            
            private global::System.Data.DataColumn columnPhone;
            
            private global::System.Data.DataColumn columnFax;
            
            private global::System.Data.DataColumn columnCellular;
            
            private global::System.Data.DataColumn columnEmail;
            
            private ClientRowChangeEventHandler ClientRowChangingEvent;
            
            private ClientRowChangeEventHandler ClientRowChangedEvent;
            
            private ClientRowChangeEventHandler ClientRowDeletingEvent;
            
            private ClientRowChangeEventHandler ClientRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientDataTable() {
                this.TableName = "Client";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClientDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ClientDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClientIDColumn {
                get {
                    return this.columnClientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClientNameColumn {
                get {
                    return this.columnClientName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClientTypeColumn {
                get {
                    return this.columnClientType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClientCategoryColumn {
                get {
                    return this.columnClientCategory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupColumn {
                get {
                    return this.columnGroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NationalityColumn {
                get {
                    return this.columnNationality;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AfiliatedColumn {
                get {
                    return this.columnAfiliated;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OfficeIDColumn {
                get {
                    return this.columnOfficeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesPersonIDColumn {
                get {
                    return this.columnSalesPersonID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VoidColumn {
                get {
                    return this.columnVoid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SuspendColumn {
                get {
                    return this.columnSuspend;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FullSubscribedColumn {
                get {
                    return this.columnFullSubscribed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoSubscribedColumn {
                get {
                    return this.columnNoSubscribed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TplusColumn {
                get {
                    return this.columnTplus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditLimitColumn {
                get {
                    return this.columnCreditLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxCreditLimitColumn {
                get {
                    return this.columnMaxCreditLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinCreditLimitColumn {
                get {
                    return this.columnMinCreditLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CashMarginColumn {
                get {
                    return this.columnCashMargin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockMarginColumn {
                get {
                    return this.columnStockMargin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarginRatioColumn {
                get {
                    return this.columnMarginRatio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TopUpRatioColumn {
                get {
                    return this.columnTopUpRatio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ForceSellRatioColumn {
                get {
                    return this.columnForceSellRatio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CollateralLimitColumn {
                get {
                    return this.columnCollateralLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShortLimitColumn {
                get {
                    return this.columnShortLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyCommissionPercentColumn {
                get {
                    return this.columnBuyCommissionPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SellCommissionPercentColumn {
                get {
                    return this.columnSellCommissionPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoApproveColumn {
                get {
                    return this.columnNoApprove;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShortSellStockOnlyColumn {
                get {
                    return this.columnShortSellStockOnly;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarginStockOnlyColumn {
                get {
                    return this.columnMarginStockOnly;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyApproveMethodColumn {
                get {
                    return this.columnBuyApproveMethod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SellApproveMethodColumn {
                get {
                    return this.columnSellApproveMethod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClientIDRegulerColumn {
                get {
                    return this.columnClientIDReguler;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecordColumn {
                get {
                    return this.columnRecord;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SuspendBuyColumn {
                get {
                    return this.columnSuspendBuy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SuspendSellColumn {
                get {
                    return this.columnSuspendSell;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DealerIDColumn {
                get {
                    return this.columnDealerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ControllerIDColumn {
                get {
                    return this.columnControllerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComplianceIDColumn {
                get {
                    return this.columnComplianceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhoneColumn {
                get {
                    return this.columnPhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FaxColumn {
                get {
                    return this.columnFax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CellularColumn {
                get {
                    return this.columnCellular;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientRow this[int index] {
                get {
                    return ((ClientRow)(this.Rows[index]));
                }
            }
            
            public event ClientRowChangeEventHandler ClientRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ClientRowChangingEvent = ((ClientRowChangeEventHandler)(global::System.Delegate.Combine(this.ClientRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ClientRowChangingEvent = ((ClientRowChangeEventHandler)(global::System.Delegate.Remove(this.ClientRowChangingEvent, value)));
                }
            }
            
            public event ClientRowChangeEventHandler ClientRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ClientRowChangedEvent = ((ClientRowChangeEventHandler)(global::System.Delegate.Combine(this.ClientRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ClientRowChangedEvent = ((ClientRowChangeEventHandler)(global::System.Delegate.Remove(this.ClientRowChangedEvent, value)));
                }
            }
            
            public event ClientRowChangeEventHandler ClientRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ClientRowDeletingEvent = ((ClientRowChangeEventHandler)(global::System.Delegate.Combine(this.ClientRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ClientRowDeletingEvent = ((ClientRowChangeEventHandler)(global::System.Delegate.Remove(this.ClientRowDeletingEvent, value)));
                }
            }
            
            public event ClientRowChangeEventHandler ClientRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ClientRowDeletedEvent = ((ClientRowChangeEventHandler)(global::System.Delegate.Combine(this.ClientRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ClientRowDeletedEvent = ((ClientRowChangeEventHandler)(global::System.Delegate.Remove(this.ClientRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddClientRow(ClientRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientRow AddClientRow(
                        string ClientID, 
                        string ClientName, 
                        string ClientType, 
                        string ClientCategory, 
                        string Group, 
                        string GroupID, 
                        string Nationality, 
                        string Afiliated, 
                        string OfficeID, 
                        string SalesPersonID, 
                        string Void, 
                        string Suspend, 
                        string FullSubscribed, 
                        string NoSubscribed, 
                        string Tplus, 
                        string CreditLimit, 
                        string MaxCreditLimit, 
                        string MinCreditLimit, 
                        string CashMargin, 
                        string StockMargin, 
                        string MarginRatio, 
                        string TopUpRatio, 
                        string ForceSellRatio, 
                        string CollateralLimit, 
                        string ShortLimit, 
                        string BuyCommissionPercent, 
                        string SellCommissionPercent, 
                        string NoApprove, 
                        string ShortSellStockOnly, 
                        string MarginStockOnly, 
                        string BuyApproveMethod, 
                        string SellApproveMethod, 
                        string ClientIDReguler, 
                        string Record, 
                        string SuspendBuy, 
                        string SuspendSell, 
                        string DealerID, 
                        string ControllerID, 
                        string ComplianceID, 
                        string Phone, 
                        string Fax, 
                        string Cellular, 
                        string Email) {
                ClientRow rowClientRow = ((ClientRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ClientID,
                        ClientName,
                        ClientType,
                        ClientCategory,
                        Group,
                        GroupID,
                        Nationality,
                        Afiliated,
                        OfficeID,
                        SalesPersonID,
                        Void,
                        Suspend,
                        FullSubscribed,
                        NoSubscribed,
                        Tplus,
                        CreditLimit,
                        MaxCreditLimit,
                        MinCreditLimit,
                        CashMargin,
                        StockMargin,
                        MarginRatio,
                        TopUpRatio,
                        ForceSellRatio,
                        CollateralLimit,
                        ShortLimit,
                        BuyCommissionPercent,
                        SellCommissionPercent,
                        NoApprove,
                        ShortSellStockOnly,
                        MarginStockOnly,
                        BuyApproveMethod,
                        SellApproveMethod,
                        ClientIDReguler,
                        Record,
                        SuspendBuy,
                        SuspendSell,
                        DealerID,
                        ControllerID,
                        ComplianceID,
                        Phone,
                        Fax,
                        Cellular,
                        Email};
                rowClientRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowClientRow);
                return rowClientRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientRow FindByClientID(string ClientID) {
                return ((ClientRow)(this.Rows.Find(new object[] {
                            ClientID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ClientDataTable cln = ((ClientDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClientDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnClientID = base.Columns["ClientID"];
                this.columnClientName = base.Columns["ClientName"];
                this.columnClientType = base.Columns["ClientType"];
                this.columnClientCategory = base.Columns["ClientCategory"];
                this.columnGroup = base.Columns["Group"];
                this.columnGroupID = base.Columns["GroupID"];
                this.columnNationality = base.Columns["Nationality"];
                this.columnAfiliated = base.Columns["Afiliated"];
                this.columnOfficeID = base.Columns["OfficeID"];
                this.columnSalesPersonID = base.Columns["SalesPersonID"];
                this.columnVoid = base.Columns["Void"];
                this.columnSuspend = base.Columns["Suspend"];
                this.columnFullSubscribed = base.Columns["FullSubscribed"];
                this.columnNoSubscribed = base.Columns["NoSubscribed"];
                this.columnTplus = base.Columns["Tplus"];
                this.columnCreditLimit = base.Columns["CreditLimit"];
                this.columnMaxCreditLimit = base.Columns["MaxCreditLimit"];
                this.columnMinCreditLimit = base.Columns["MinCreditLimit"];
                this.columnCashMargin = base.Columns["CashMargin"];
                this.columnStockMargin = base.Columns["StockMargin"];
                this.columnMarginRatio = base.Columns["MarginRatio"];
                this.columnTopUpRatio = base.Columns["TopUpRatio"];
                this.columnForceSellRatio = base.Columns["ForceSellRatio"];
                this.columnCollateralLimit = base.Columns["CollateralLimit"];
                this.columnShortLimit = base.Columns["ShortLimit"];
                this.columnBuyCommissionPercent = base.Columns["BuyCommissionPercent"];
                this.columnSellCommissionPercent = base.Columns["SellCommissionPercent"];
                this.columnNoApprove = base.Columns["NoApprove"];
                this.columnShortSellStockOnly = base.Columns["ShortSellStockOnly"];
                this.columnMarginStockOnly = base.Columns["MarginStockOnly"];
                this.columnBuyApproveMethod = base.Columns["BuyApproveMethod"];
                this.columnSellApproveMethod = base.Columns["SellApproveMethod"];
                this.columnClientIDReguler = base.Columns["ClientIDReguler"];
                this.columnRecord = base.Columns["Record"];
                this.columnSuspendBuy = base.Columns["SuspendBuy"];
                this.columnSuspendSell = base.Columns["SuspendSell"];
                this.columnDealerID = base.Columns["DealerID"];
                this.columnControllerID = base.Columns["ControllerID"];
                this.columnComplianceID = base.Columns["ComplianceID"];
                this.columnPhone = base.Columns["Phone"];
                this.columnFax = base.Columns["Fax"];
                this.columnCellular = base.Columns["Cellular"];
                this.columnEmail = base.Columns["Email"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnClientID = new global::System.Data.DataColumn("ClientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientID);
                this.columnClientName = new global::System.Data.DataColumn("ClientName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientName);
                this.columnClientType = new global::System.Data.DataColumn("ClientType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientType);
                this.columnClientCategory = new global::System.Data.DataColumn("ClientCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientCategory);
                this.columnGroup = new global::System.Data.DataColumn("Group", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroup);
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnNationality = new global::System.Data.DataColumn("Nationality", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNationality);
                this.columnAfiliated = new global::System.Data.DataColumn("Afiliated", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAfiliated);
                this.columnOfficeID = new global::System.Data.DataColumn("OfficeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOfficeID);
                this.columnSalesPersonID = new global::System.Data.DataColumn("SalesPersonID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesPersonID);
                this.columnVoid = new global::System.Data.DataColumn("Void", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVoid);
                this.columnSuspend = new global::System.Data.DataColumn("Suspend", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuspend);
                this.columnFullSubscribed = new global::System.Data.DataColumn("FullSubscribed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullSubscribed);
                this.columnNoSubscribed = new global::System.Data.DataColumn("NoSubscribed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoSubscribed);
                this.columnTplus = new global::System.Data.DataColumn("Tplus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTplus);
                this.columnCreditLimit = new global::System.Data.DataColumn("CreditLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditLimit);
                this.columnMaxCreditLimit = new global::System.Data.DataColumn("MaxCreditLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxCreditLimit);
                this.columnMinCreditLimit = new global::System.Data.DataColumn("MinCreditLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinCreditLimit);
                this.columnCashMargin = new global::System.Data.DataColumn("CashMargin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashMargin);
                this.columnStockMargin = new global::System.Data.DataColumn("StockMargin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockMargin);
                this.columnMarginRatio = new global::System.Data.DataColumn("MarginRatio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginRatio);
                this.columnTopUpRatio = new global::System.Data.DataColumn("TopUpRatio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTopUpRatio);
                this.columnForceSellRatio = new global::System.Data.DataColumn("ForceSellRatio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForceSellRatio);
                this.columnCollateralLimit = new global::System.Data.DataColumn("CollateralLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCollateralLimit);
                this.columnShortLimit = new global::System.Data.DataColumn("ShortLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortLimit);
                this.columnBuyCommissionPercent = new global::System.Data.DataColumn("BuyCommissionPercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyCommissionPercent);
                this.columnSellCommissionPercent = new global::System.Data.DataColumn("SellCommissionPercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellCommissionPercent);
                this.columnNoApprove = new global::System.Data.DataColumn("NoApprove", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoApprove);
                this.columnShortSellStockOnly = new global::System.Data.DataColumn("ShortSellStockOnly", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortSellStockOnly);
                this.columnMarginStockOnly = new global::System.Data.DataColumn("MarginStockOnly", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginStockOnly);
                this.columnBuyApproveMethod = new global::System.Data.DataColumn("BuyApproveMethod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyApproveMethod);
                this.columnSellApproveMethod = new global::System.Data.DataColumn("SellApproveMethod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellApproveMethod);
                this.columnClientIDReguler = new global::System.Data.DataColumn("ClientIDReguler", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientIDReguler);
                this.columnRecord = new global::System.Data.DataColumn("Record", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecord);
                this.columnSuspendBuy = new global::System.Data.DataColumn("SuspendBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuspendBuy);
                this.columnSuspendSell = new global::System.Data.DataColumn("SuspendSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuspendSell);
                this.columnDealerID = new global::System.Data.DataColumn("DealerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDealerID);
                this.columnControllerID = new global::System.Data.DataColumn("ControllerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControllerID);
                this.columnComplianceID = new global::System.Data.DataColumn("ComplianceID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComplianceID);
                this.columnPhone = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnCellular = new global::System.Data.DataColumn("Cellular", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellular);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnClientID}, true));
                this.columnClientID.AllowDBNull = false;
                this.columnClientID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientRow NewClientRow() {
                return ((ClientRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClientRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ClientRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ClientRowChangedEvent != null)) {
                    this.ClientRowChangedEvent(this, new ClientRowChangeEvent(((ClientRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ClientRowChangingEvent != null)) {
                    this.ClientRowChangingEvent(this, new ClientRowChangeEvent(((ClientRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ClientRowDeletedEvent != null)) {
                    this.ClientRowDeletedEvent(this, new ClientRowChangeEvent(((ClientRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ClientRowDeletingEvent != null)) {
                    this.ClientRowDeletingEvent(this, new ClientRowChangeEvent(((ClientRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveClientRow(ClientRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return S21DSet.GetTypedTableSchema(xs, "ClientDataTable");
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Client_StockDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDate;
            
            private global::System.Data.DataColumn columnClientID;
            
            private global::System.Data.DataColumn columnStockID;
            
            private global::System.Data.DataColumn columnCurrencyID;
            
            private global::System.Data.DataColumn columnCurrencyRate;
            
            private global::System.Data.DataColumn columnAvgPrice;
            
            private global::System.Data.DataColumn columnBebas;
            
            private global::System.Data.DataColumn columnJaminan;
            
            private global::System.Data.DataColumn columnBuy;
            
            private global::System.Data.DataColumn columnSell;
            
            private global::System.Data.DataColumn columnBid;
            
            private global::System.Data.DataColumn columnOffer;
            
            private global::System.Data.DataColumn columnBalance;
            
            private global::System.Data.DataColumn columnProfit;
            
            private global::System.Data.DataColumn columnMarketPrice;
            
            private global::System.Data.DataColumn columnClosePrice;
            
            private global::System.Data.DataColumn columnBidPrice;
            
            private global::System.Data.DataColumn columnLiquidity;
            
            private global::System.Data.DataColumn columnHairCut;
            
            private global::System.Data.DataColumn columnBox;
            
            private global::System.Data.DataColumn columnLPP;
            
            private global::System.Data.DataColumn columnBAE;
            
            private global::System.Data.DataColumn columnBorrow;
            
            private global::System.Data.DataColumn columnLend;
            
            private global::System.Data.DataColumn columnDeliver;
            
            private global::System.Data.DataColumn columnReceive;
            
            private global::System.Data.DataColumn columnBalance2;
            
            private global::System.Data.DataColumn columnOnHand;
            
            private global::System.Data.DataColumn columnStockVal;
            
            private global::System.Data.DataColumn columnUnrealized;
            
            private global::System.Data.DataColumn columnLqValue;
            
            private global::System.Data.DataColumn columnMarketVal;
            
            private global::System.Data.DataColumn columnHaircutVal;
            
            private global::System.Data.DataColumn columnBuyInLot;
            
            private global::System.Data.DataColumn columnSellInLot;
            
            private global::System.Data.DataColumn columnNetBalance;
            
            private global::System.Data.DataColumn columnNetBalanceInLot;
            
            private global::System.Data.DataColumn columnSecuritiesName;
            
            private global::System.Data.DataColumn columnUnrealizedPercent;
            
            private global::System.Data.DataColumn columnBeginAvgPrice;
            
            private global::System.Data.DataColumn columnNotifikasi;
            
            private global::System.Data.DataColumn columnNotifikasiDetail;
            
            private Client_StockRowChangeEventHandler Client_StockRowChangingEvent;
            
            private Client_StockRowChangeEventHandler Client_StockRowChangedEvent;
            
            private Client_StockRowChangeEventHandler Client_StockRowDeletingEvent;
            
            private Client_StockRowChangeEventHandler Client_StockRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_StockDataTable() {
                this.TableName = "Client_Stock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Client_StockDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected Client_StockDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClientIDColumn {
                get {
                    return this.columnClientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockIDColumn {
                get {
                    return this.columnStockID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrencyIDColumn {
                get {
                    return this.columnCurrencyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrencyRateColumn {
                get {
                    return this.columnCurrencyRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgPriceColumn {
                get {
                    return this.columnAvgPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BebasColumn {
                get {
                    return this.columnBebas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JaminanColumn {
                get {
                    return this.columnJaminan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyColumn {
                get {
                    return this.columnBuy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SellColumn {
                get {
                    return this.columnSell;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BidColumn {
                get {
                    return this.columnBid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OfferColumn {
                get {
                    return this.columnOffer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BalanceColumn {
                get {
                    return this.columnBalance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProfitColumn {
                get {
                    return this.columnProfit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketPriceColumn {
                get {
                    return this.columnMarketPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClosePriceColumn {
                get {
                    return this.columnClosePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BidPriceColumn {
                get {
                    return this.columnBidPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LiquidityColumn {
                get {
                    return this.columnLiquidity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HairCutColumn {
                get {
                    return this.columnHairCut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoxColumn {
                get {
                    return this.columnBox;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LPPColumn {
                get {
                    return this.columnLPP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BAEColumn {
                get {
                    return this.columnBAE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BorrowColumn {
                get {
                    return this.columnBorrow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LendColumn {
                get {
                    return this.columnLend;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliverColumn {
                get {
                    return this.columnDeliver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveColumn {
                get {
                    return this.columnReceive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Balance2Column {
                get {
                    return this.columnBalance2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnHandColumn {
                get {
                    return this.columnOnHand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockValColumn {
                get {
                    return this.columnStockVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnrealizedColumn {
                get {
                    return this.columnUnrealized;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LqValueColumn {
                get {
                    return this.columnLqValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketValColumn {
                get {
                    return this.columnMarketVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HaircutValColumn {
                get {
                    return this.columnHaircutVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyInLotColumn {
                get {
                    return this.columnBuyInLot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SellInLotColumn {
                get {
                    return this.columnSellInLot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NetBalanceColumn {
                get {
                    return this.columnNetBalance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NetBalanceInLotColumn {
                get {
                    return this.columnNetBalanceInLot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SecuritiesNameColumn {
                get {
                    return this.columnSecuritiesName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnrealizedPercentColumn {
                get {
                    return this.columnUnrealizedPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeginAvgPriceColumn {
                get {
                    return this.columnBeginAvgPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotifikasiColumn {
                get {
                    return this.columnNotifikasi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotifikasiDetailColumn {
                get {
                    return this.columnNotifikasiDetail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_StockRow this[int index] {
                get {
                    return ((Client_StockRow)(this.Rows[index]));
                }
            }
            
            public event Client_StockRowChangeEventHandler Client_StockRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.Client_StockRowChangingEvent = ((Client_StockRowChangeEventHandler)(global::System.Delegate.Combine(this.Client_StockRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.Client_StockRowChangingEvent = ((Client_StockRowChangeEventHandler)(global::System.Delegate.Remove(this.Client_StockRowChangingEvent, value)));
                }
            }
            
            public event Client_StockRowChangeEventHandler Client_StockRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.Client_StockRowChangedEvent = ((Client_StockRowChangeEventHandler)(global::System.Delegate.Combine(this.Client_StockRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.Client_StockRowChangedEvent = ((Client_StockRowChangeEventHandler)(global::System.Delegate.Remove(this.Client_StockRowChangedEvent, value)));
                }
            }
            
            public event Client_StockRowChangeEventHandler Client_StockRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.Client_StockRowDeletingEvent = ((Client_StockRowChangeEventHandler)(global::System.Delegate.Combine(this.Client_StockRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.Client_StockRowDeletingEvent = ((Client_StockRowChangeEventHandler)(global::System.Delegate.Remove(this.Client_StockRowDeletingEvent, value)));
                }
            }
            
            public event Client_StockRowChangeEventHandler Client_StockRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.Client_StockRowDeletedEvent = ((Client_StockRowChangeEventHandler)(global::System.Delegate.Combine(this.Client_StockRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.Client_StockRowDeletedEvent = ((Client_StockRowChangeEventHandler)(global::System.Delegate.Remove(this.Client_StockRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddClient_StockRow(Client_StockRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_StockRow AddClient_StockRow(
                        string Date, 
                        string ClientID, 
                        string StockID, 
                        string CurrencyID, 
                        string CurrencyRate, 
                        double AvgPrice, 
                        string Bebas, 
                        string Jaminan, 
                        string Buy, 
                        string Sell, 
                        string Bid, 
                        string Offer, 
                        double Balance, 
                        string Profit, 
                        double MarketPrice, 
                        double ClosePrice, 
                        double BidPrice, 
                        string Liquidity, 
                        double HairCut, 
                        string Box, 
                        string LPP, 
                        string BAE, 
                        string Borrow, 
                        string Lend, 
                        string Deliver, 
                        string Receive, 
                        double Balance2, 
                        string OnHand, 
                        double StockVal, 
                        double Unrealized, 
                        double LqValue, 
                        double MarketVal, 
                        double HaircutVal, 
                        string BuyInLot, 
                        string SellInLot, 
                        double NetBalance, 
                        double NetBalanceInLot, 
                        string SecuritiesName, 
                        double UnrealizedPercent, 
                        double BeginAvgPrice, 
                        string Notifikasi, 
                        string NotifikasiDetail) {
                Client_StockRow rowClient_StockRow = ((Client_StockRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Date,
                        ClientID,
                        StockID,
                        CurrencyID,
                        CurrencyRate,
                        AvgPrice,
                        Bebas,
                        Jaminan,
                        Buy,
                        Sell,
                        Bid,
                        Offer,
                        Balance,
                        Profit,
                        MarketPrice,
                        ClosePrice,
                        BidPrice,
                        Liquidity,
                        HairCut,
                        Box,
                        LPP,
                        BAE,
                        Borrow,
                        Lend,
                        Deliver,
                        Receive,
                        Balance2,
                        OnHand,
                        StockVal,
                        Unrealized,
                        LqValue,
                        MarketVal,
                        HaircutVal,
                        BuyInLot,
                        SellInLot,
                        NetBalance,
                        NetBalanceInLot,
                        SecuritiesName,
                        UnrealizedPercent,
                        BeginAvgPrice,
                        Notifikasi,
                        NotifikasiDetail};
                rowClient_StockRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowClient_StockRow);
                return rowClient_StockRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_StockRow FindByClientIDStockID(string ClientID, string StockID) {
                return ((Client_StockRow)(this.Rows.Find(new object[] {
                            ClientID,
                            StockID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Client_StockDataTable cln = ((Client_StockDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Client_StockDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDate = base.Columns["Date"];
                this.columnClientID = base.Columns["ClientID"];
                this.columnStockID = base.Columns["StockID"];
                this.columnCurrencyID = base.Columns["CurrencyID"];
                this.columnCurrencyRate = base.Columns["CurrencyRate"];
                this.columnAvgPrice = base.Columns["AvgPrice"];
                this.columnBebas = base.Columns["Bebas"];
                this.columnJaminan = base.Columns["Jaminan"];
                this.columnBuy = base.Columns["Buy"];
                this.columnSell = base.Columns["Sell"];
                this.columnBid = base.Columns["Bid"];
                this.columnOffer = base.Columns["Offer"];
                this.columnBalance = base.Columns["Balance"];
                this.columnProfit = base.Columns["Profit"];
                this.columnMarketPrice = base.Columns["MarketPrice"];
                this.columnClosePrice = base.Columns["ClosePrice"];
                this.columnBidPrice = base.Columns["BidPrice"];
                this.columnLiquidity = base.Columns["Liquidity"];
                this.columnHairCut = base.Columns["HairCut"];
                this.columnBox = base.Columns["Box"];
                this.columnLPP = base.Columns["LPP"];
                this.columnBAE = base.Columns["BAE"];
                this.columnBorrow = base.Columns["Borrow"];
                this.columnLend = base.Columns["Lend"];
                this.columnDeliver = base.Columns["Deliver"];
                this.columnReceive = base.Columns["Receive"];
                this.columnBalance2 = base.Columns["Balance2"];
                this.columnOnHand = base.Columns["OnHand"];
                this.columnStockVal = base.Columns["StockVal"];
                this.columnUnrealized = base.Columns["Unrealized"];
                this.columnLqValue = base.Columns["LqValue"];
                this.columnMarketVal = base.Columns["MarketVal"];
                this.columnHaircutVal = base.Columns["HaircutVal"];
                this.columnBuyInLot = base.Columns["BuyInLot"];
                this.columnSellInLot = base.Columns["SellInLot"];
                this.columnNetBalance = base.Columns["NetBalance"];
                this.columnNetBalanceInLot = base.Columns["NetBalanceInLot"];
                this.columnSecuritiesName = base.Columns["SecuritiesName"];
                this.columnUnrealizedPercent = base.Columns["UnrealizedPercent"];
                this.columnBeginAvgPrice = base.Columns["BeginAvgPrice"];
                this.columnNotifikasi = base.Columns["Notifikasi"];
                this.columnNotifikasiDetail = base.Columns["NotifikasiDetail"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnClientID = new global::System.Data.DataColumn("ClientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientID);
                this.columnStockID = new global::System.Data.DataColumn("StockID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockID);
                this.columnCurrencyID = new global::System.Data.DataColumn("CurrencyID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrencyID);
                this.columnCurrencyRate = new global::System.Data.DataColumn("CurrencyRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrencyRate);
                this.columnAvgPrice = new global::System.Data.DataColumn("AvgPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgPrice);
                this.columnBebas = new global::System.Data.DataColumn("Bebas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBebas);
                this.columnJaminan = new global::System.Data.DataColumn("Jaminan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJaminan);
                this.columnBuy = new global::System.Data.DataColumn("Buy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuy);
                this.columnSell = new global::System.Data.DataColumn("Sell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSell);
                this.columnBid = new global::System.Data.DataColumn("Bid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBid);
                this.columnOffer = new global::System.Data.DataColumn("Offer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffer);
                this.columnBalance = new global::System.Data.DataColumn("Balance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalance);
                this.columnProfit = new global::System.Data.DataColumn("Profit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfit);
                this.columnMarketPrice = new global::System.Data.DataColumn("MarketPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketPrice);
                this.columnClosePrice = new global::System.Data.DataColumn("ClosePrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClosePrice);
                this.columnBidPrice = new global::System.Data.DataColumn("BidPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBidPrice);
                this.columnLiquidity = new global::System.Data.DataColumn("Liquidity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLiquidity);
                this.columnHairCut = new global::System.Data.DataColumn("HairCut", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHairCut);
                this.columnBox = new global::System.Data.DataColumn("Box", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBox);
                this.columnLPP = new global::System.Data.DataColumn("LPP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLPP);
                this.columnBAE = new global::System.Data.DataColumn("BAE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBAE);
                this.columnBorrow = new global::System.Data.DataColumn("Borrow", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorrow);
                this.columnLend = new global::System.Data.DataColumn("Lend", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLend);
                this.columnDeliver = new global::System.Data.DataColumn("Deliver", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliver);
                this.columnReceive = new global::System.Data.DataColumn("Receive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceive);
                this.columnBalance2 = new global::System.Data.DataColumn("Balance2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalance2);
                this.columnOnHand = new global::System.Data.DataColumn("OnHand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnHand);
                this.columnStockVal = new global::System.Data.DataColumn("StockVal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockVal);
                this.columnUnrealized = new global::System.Data.DataColumn("Unrealized", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnrealized);
                this.columnLqValue = new global::System.Data.DataColumn("LqValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLqValue);
                this.columnMarketVal = new global::System.Data.DataColumn("MarketVal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketVal);
                this.columnHaircutVal = new global::System.Data.DataColumn("HaircutVal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaircutVal);
                this.columnBuyInLot = new global::System.Data.DataColumn("BuyInLot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyInLot);
                this.columnSellInLot = new global::System.Data.DataColumn("SellInLot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellInLot);
                this.columnNetBalance = new global::System.Data.DataColumn("NetBalance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetBalance);
                this.columnNetBalanceInLot = new global::System.Data.DataColumn("NetBalanceInLot", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetBalanceInLot);
                this.columnSecuritiesName = new global::System.Data.DataColumn("SecuritiesName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecuritiesName);
                this.columnUnrealizedPercent = new global::System.Data.DataColumn("UnrealizedPercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnrealizedPercent);
                this.columnBeginAvgPrice = new global::System.Data.DataColumn("BeginAvgPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeginAvgPrice);
                this.columnNotifikasi = new global::System.Data.DataColumn("Notifikasi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotifikasi);
                this.columnNotifikasiDetail = new global::System.Data.DataColumn("NotifikasiDetail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotifikasiDetail);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnClientID,
                                this.columnStockID}, true));
                this.columnClientID.AllowDBNull = false;
                this.columnStockID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_StockRow NewClient_StockRow() {
                return ((Client_StockRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Client_StockRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Client_StockRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Client_StockRowChangedEvent != null)) {
                    this.Client_StockRowChangedEvent(this, new Client_StockRowChangeEvent(((Client_StockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Client_StockRowChangingEvent != null)) {
                    this.Client_StockRowChangingEvent(this, new Client_StockRowChangeEvent(((Client_StockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Client_StockRowDeletedEvent != null)) {
                    this.Client_StockRowDeletedEvent(this, new Client_StockRowChangeEvent(((Client_StockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Client_StockRowDeletingEvent != null)) {
                    this.Client_StockRowDeletingEvent(this, new Client_StockRowChangeEvent(((Client_StockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveClient_StockRow(Client_StockRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return S21DSet.GetTypedTableSchema(xs, "Client_StockDataTable");
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Client_CashDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDate;
            
            private global::System.Data.DataColumn columnClientID;
            
            private global::System.Data.DataColumn columnCurrencyID;
            
            private global::System.Data.DataColumn columnCurrencyRate;
            
            private global::System.Data.DataColumn columnDeposit;
            
            private global::System.Data.DataColumn columnAC;
            
            private global::System.Data.DataColumn columnAR;
            
            private global::System.Data.DataColumn columnAP;
            
            private global::System.Data.DataColumn columnBuy;
            
            private global::System.Data.DataColumn columnSell;
            
            private global::System.Data.DataColumn columnBid;
            
            private global::System.Data.DataColumn columnOffer;
            
            private global::System.Data.DataColumn columnInterest;
            
            private global::System.Data.DataColumn columnTradeLimit;
            
            private global::System.Data.DataColumn columnBeginBuy;
            
            private global::System.Data.DataColumn columnBeginSell;
            
            private Client_CashRowChangeEventHandler Client_CashRowChangingEvent;
            
            private Client_CashRowChangeEventHandler Client_CashRowChangedEvent;
            
            private Client_CashRowChangeEventHandler Client_CashRowDeletingEvent;
            
            private Client_CashRowChangeEventHandler Client_CashRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_CashDataTable() {
                this.TableName = "Client_Cash";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Client_CashDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected Client_CashDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClientIDColumn {
                get {
                    return this.columnClientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrencyIDColumn {
                get {
                    return this.columnCurrencyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrencyRateColumn {
                get {
                    return this.columnCurrencyRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DepositColumn {
                get {
                    return this.columnDeposit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ACColumn {
                get {
                    return this.columnAC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ARColumn {
                get {
                    return this.columnAR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn APColumn {
                get {
                    return this.columnAP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyColumn {
                get {
                    return this.columnBuy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SellColumn {
                get {
                    return this.columnSell;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BidColumn {
                get {
                    return this.columnBid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OfferColumn {
                get {
                    return this.columnOffer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InterestColumn {
                get {
                    return this.columnInterest;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeLimitColumn {
                get {
                    return this.columnTradeLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeginBuyColumn {
                get {
                    return this.columnBeginBuy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeginSellColumn {
                get {
                    return this.columnBeginSell;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_CashRow this[int index] {
                get {
                    return ((Client_CashRow)(this.Rows[index]));
                }
            }
            
            public event Client_CashRowChangeEventHandler Client_CashRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.Client_CashRowChangingEvent = ((Client_CashRowChangeEventHandler)(global::System.Delegate.Combine(this.Client_CashRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.Client_CashRowChangingEvent = ((Client_CashRowChangeEventHandler)(global::System.Delegate.Remove(this.Client_CashRowChangingEvent, value)));
                }
            }
            
            public event Client_CashRowChangeEventHandler Client_CashRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.Client_CashRowChangedEvent = ((Client_CashRowChangeEventHandler)(global::System.Delegate.Combine(this.Client_CashRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.Client_CashRowChangedEvent = ((Client_CashRowChangeEventHandler)(global::System.Delegate.Remove(this.Client_CashRowChangedEvent, value)));
                }
            }
            
            public event Client_CashRowChangeEventHandler Client_CashRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.Client_CashRowDeletingEvent = ((Client_CashRowChangeEventHandler)(global::System.Delegate.Combine(this.Client_CashRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.Client_CashRowDeletingEvent = ((Client_CashRowChangeEventHandler)(global::System.Delegate.Remove(this.Client_CashRowDeletingEvent, value)));
                }
            }
            
            public event Client_CashRowChangeEventHandler Client_CashRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.Client_CashRowDeletedEvent = ((Client_CashRowChangeEventHandler)(global::System.Delegate.Combine(this.Client_CashRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.Client_CashRowDeletedEvent = ((Client_CashRowChangeEventHandler)(global::System.Delegate.Remove(this.Client_CashRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddClient_CashRow(Client_CashRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_CashRow AddClient_CashRow(
                        string Date, 
                        string ClientID, 
                        string CurrencyID, 
                        string CurrencyRate, 
                        string Deposit, 
                        string AC, 
                        string AR, 
                        string AP, 
                        string Buy, 
                        string Sell, 
                        string Bid, 
                        string Offer, 
                        string Interest, 
                        string TradeLimit, 
                        string BeginBuy, 
                        string BeginSell) {
                Client_CashRow rowClient_CashRow = ((Client_CashRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Date,
                        ClientID,
                        CurrencyID,
                        CurrencyRate,
                        Deposit,
                        AC,
                        AR,
                        AP,
                        Buy,
                        Sell,
                        Bid,
                        Offer,
                        Interest,
                        TradeLimit,
                        BeginBuy,
                        BeginSell};
                rowClient_CashRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowClient_CashRow);
                return rowClient_CashRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Client_CashDataTable cln = ((Client_CashDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Client_CashDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDate = base.Columns["Date"];
                this.columnClientID = base.Columns["ClientID"];
                this.columnCurrencyID = base.Columns["CurrencyID"];
                this.columnCurrencyRate = base.Columns["CurrencyRate"];
                this.columnDeposit = base.Columns["Deposit"];
                this.columnAC = base.Columns["AC"];
                this.columnAR = base.Columns["AR"];
                this.columnAP = base.Columns["AP"];
                this.columnBuy = base.Columns["Buy"];
                this.columnSell = base.Columns["Sell"];
                this.columnBid = base.Columns["Bid"];
                this.columnOffer = base.Columns["Offer"];
                this.columnInterest = base.Columns["Interest"];
                this.columnTradeLimit = base.Columns["TradeLimit"];
                this.columnBeginBuy = base.Columns["BeginBuy"];
                this.columnBeginSell = base.Columns["BeginSell"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnClientID = new global::System.Data.DataColumn("ClientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientID);
                this.columnCurrencyID = new global::System.Data.DataColumn("CurrencyID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrencyID);
                this.columnCurrencyRate = new global::System.Data.DataColumn("CurrencyRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrencyRate);
                this.columnDeposit = new global::System.Data.DataColumn("Deposit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeposit);
                this.columnAC = new global::System.Data.DataColumn("AC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAC);
                this.columnAR = new global::System.Data.DataColumn("AR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAR);
                this.columnAP = new global::System.Data.DataColumn("AP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAP);
                this.columnBuy = new global::System.Data.DataColumn("Buy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuy);
                this.columnSell = new global::System.Data.DataColumn("Sell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSell);
                this.columnBid = new global::System.Data.DataColumn("Bid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBid);
                this.columnOffer = new global::System.Data.DataColumn("Offer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffer);
                this.columnInterest = new global::System.Data.DataColumn("Interest", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInterest);
                this.columnTradeLimit = new global::System.Data.DataColumn("TradeLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeLimit);
                this.columnBeginBuy = new global::System.Data.DataColumn("BeginBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeginBuy);
                this.columnBeginSell = new global::System.Data.DataColumn("BeginSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeginSell);
                this.columnClientID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_CashRow NewClient_CashRow() {
                return ((Client_CashRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Client_CashRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Client_CashRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Client_CashRowChangedEvent != null)) {
                    this.Client_CashRowChangedEvent(this, new Client_CashRowChangeEvent(((Client_CashRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Client_CashRowChangingEvent != null)) {
                    this.Client_CashRowChangingEvent(this, new Client_CashRowChangeEvent(((Client_CashRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Client_CashRowDeletedEvent != null)) {
                    this.Client_CashRowDeletedEvent(this, new Client_CashRowChangeEvent(((Client_CashRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Client_CashRowDeletingEvent != null)) {
                    this.Client_CashRowDeletingEvent(this, new Client_CashRowChangeEvent(((Client_CashRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveClient_CashRow(Client_CashRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return S21DSet.GetTypedTableSchema(xs, "Client_CashDataTable");
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BoardDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnBoardID;
            
            private global::System.Data.DataColumn columnBoardName;
            
            private global::System.Data.DataColumn columnBoardType;
            
            private global::System.Data.DataColumn columnRecord;
            
            private BoardRowChangeEventHandler BoardRowChangingEvent;
            
            private BoardRowChangeEventHandler BoardRowChangedEvent;
            
            private BoardRowChangeEventHandler BoardRowDeletingEvent;
            
            private BoardRowChangeEventHandler BoardRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardDataTable() {
                this.TableName = "Board";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BoardDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BoardDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardIDColumn {
                get {
                    return this.columnBoardID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardNameColumn {
                get {
                    return this.columnBoardName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardTypeColumn {
                get {
                    return this.columnBoardType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecordColumn {
                get {
                    return this.columnRecord;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardRow this[int index] {
                get {
                    return ((BoardRow)(this.Rows[index]));
                }
            }
            
            public event BoardRowChangeEventHandler BoardRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BoardRowChangingEvent = ((BoardRowChangeEventHandler)(global::System.Delegate.Combine(this.BoardRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BoardRowChangingEvent = ((BoardRowChangeEventHandler)(global::System.Delegate.Remove(this.BoardRowChangingEvent, value)));
                }
            }
            
            public event BoardRowChangeEventHandler BoardRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BoardRowChangedEvent = ((BoardRowChangeEventHandler)(global::System.Delegate.Combine(this.BoardRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BoardRowChangedEvent = ((BoardRowChangeEventHandler)(global::System.Delegate.Remove(this.BoardRowChangedEvent, value)));
                }
            }
            
            public event BoardRowChangeEventHandler BoardRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BoardRowDeletingEvent = ((BoardRowChangeEventHandler)(global::System.Delegate.Combine(this.BoardRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BoardRowDeletingEvent = ((BoardRowChangeEventHandler)(global::System.Delegate.Remove(this.BoardRowDeletingEvent, value)));
                }
            }
            
            public event BoardRowChangeEventHandler BoardRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BoardRowDeletedEvent = ((BoardRowChangeEventHandler)(global::System.Delegate.Combine(this.BoardRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BoardRowDeletedEvent = ((BoardRowChangeEventHandler)(global::System.Delegate.Remove(this.BoardRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBoardRow(BoardRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardRow AddBoardRow(
                        string BoardID, 
                        string BoardName, 
                        string BoardType, 
                        string Record) {
                BoardRow rowBoardRow = ((BoardRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BoardID,
                        BoardName,
                        BoardType,
                        Record};
                rowBoardRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBoardRow);
                return rowBoardRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardRow FindByBoardID(string BoardID) {
                return ((BoardRow)(this.Rows.Find(new object[] {
                            BoardID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BoardDataTable cln = ((BoardDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BoardDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBoardID = base.Columns["BoardID"];
                this.columnBoardName = base.Columns["BoardName"];
                this.columnBoardType = base.Columns["BoardType"];
                this.columnRecord = base.Columns["Record"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBoardID = new global::System.Data.DataColumn("BoardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardID);
                this.columnBoardName = new global::System.Data.DataColumn("BoardName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardName);
                this.columnBoardType = new global::System.Data.DataColumn("BoardType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardType);
                this.columnRecord = new global::System.Data.DataColumn("Record", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecord);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBoardID}, true));
                this.columnBoardID.AllowDBNull = false;
                this.columnBoardID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardRow NewBoardRow() {
                return ((BoardRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BoardRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BoardRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BoardRowChangedEvent != null)) {
                    this.BoardRowChangedEvent(this, new BoardRowChangeEvent(((BoardRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BoardRowChangingEvent != null)) {
                    this.BoardRowChangingEvent(this, new BoardRowChangeEvent(((BoardRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BoardRowDeletedEvent != null)) {
                    this.BoardRowDeletedEvent(this, new BoardRowChangeEvent(((BoardRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BoardRowDeletingEvent != null)) {
                    this.BoardRowDeletingEvent(this, new BoardRowChangeEvent(((BoardRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBoardRow(BoardRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return S21DSet.GetTypedTableSchema(xs, "BoardDataTable");
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BrokerDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnBrokerID;
            
            private global::System.Data.DataColumn columnBrokerName;
            
            private global::System.Data.DataColumn columnRecord;
            
            private global::System.Data.DataColumn columnVersionRevision;
            
            private BrokerRowChangeEventHandler BrokerRowChangingEvent;
            
            private BrokerRowChangeEventHandler BrokerRowChangedEvent;
            
            private BrokerRowChangeEventHandler BrokerRowDeletingEvent;
            
            private BrokerRowChangeEventHandler BrokerRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrokerDataTable() {
                this.TableName = "Broker";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BrokerDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BrokerDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrokerIDColumn {
                get {
                    return this.columnBrokerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrokerNameColumn {
                get {
                    return this.columnBrokerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecordColumn {
                get {
                    return this.columnRecord;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VersionRevisionColumn {
                get {
                    return this.columnVersionRevision;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrokerRow this[int index] {
                get {
                    return ((BrokerRow)(this.Rows[index]));
                }
            }
            
            public event BrokerRowChangeEventHandler BrokerRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BrokerRowChangingEvent = ((BrokerRowChangeEventHandler)(global::System.Delegate.Combine(this.BrokerRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BrokerRowChangingEvent = ((BrokerRowChangeEventHandler)(global::System.Delegate.Remove(this.BrokerRowChangingEvent, value)));
                }
            }
            
            public event BrokerRowChangeEventHandler BrokerRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BrokerRowChangedEvent = ((BrokerRowChangeEventHandler)(global::System.Delegate.Combine(this.BrokerRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BrokerRowChangedEvent = ((BrokerRowChangeEventHandler)(global::System.Delegate.Remove(this.BrokerRowChangedEvent, value)));
                }
            }
            
            public event BrokerRowChangeEventHandler BrokerRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BrokerRowDeletingEvent = ((BrokerRowChangeEventHandler)(global::System.Delegate.Combine(this.BrokerRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BrokerRowDeletingEvent = ((BrokerRowChangeEventHandler)(global::System.Delegate.Remove(this.BrokerRowDeletingEvent, value)));
                }
            }
            
            public event BrokerRowChangeEventHandler BrokerRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.BrokerRowDeletedEvent = ((BrokerRowChangeEventHandler)(global::System.Delegate.Combine(this.BrokerRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.BrokerRowDeletedEvent = ((BrokerRowChangeEventHandler)(global::System.Delegate.Remove(this.BrokerRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBrokerRow(BrokerRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrokerRow AddBrokerRow(
                        string BrokerID, 
                        string BrokerName, 
                        string Record, 
                        int VersionRevision) {
                BrokerRow rowBrokerRow = ((BrokerRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BrokerID,
                        BrokerName,
                        Record,
                        VersionRevision};
                rowBrokerRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBrokerRow);
                return rowBrokerRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrokerRow FindByBrokerID(string BrokerID) {
                return ((BrokerRow)(this.Rows.Find(new object[] {
                            BrokerID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BrokerDataTable cln = ((BrokerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BrokerDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBrokerID = base.Columns["BrokerID"];
                this.columnBrokerName = base.Columns["BrokerName"];
                this.columnRecord = base.Columns["Record"];
                this.columnVersionRevision = base.Columns["VersionRevision"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBrokerID = new global::System.Data.DataColumn("BrokerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrokerID);
                this.columnBrokerName = new global::System.Data.DataColumn("BrokerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrokerName);
                this.columnRecord = new global::System.Data.DataColumn("Record", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecord);
                this.columnVersionRevision = new global::System.Data.DataColumn("VersionRevision", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersionRevision);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBrokerID}, true));
                this.columnBrokerID.AllowDBNull = false;
                this.columnBrokerID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrokerRow NewBrokerRow() {
                return ((BrokerRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BrokerRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BrokerRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BrokerRowChangedEvent != null)) {
                    this.BrokerRowChangedEvent(this, new BrokerRowChangeEvent(((BrokerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BrokerRowChangingEvent != null)) {
                    this.BrokerRowChangingEvent(this, new BrokerRowChangeEvent(((BrokerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BrokerRowDeletedEvent != null)) {
                    this.BrokerRowDeletedEvent(this, new BrokerRowChangeEvent(((BrokerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BrokerRowDeletingEvent != null)) {
                    this.BrokerRowDeletingEvent(this, new BrokerRowChangeEvent(((BrokerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBrokerRow(BrokerRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return S21DSet.GetTypedTableSchema(xs, "BrokerDataTable");
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Top20DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnRank;
            
            private global::System.Data.DataColumn columnStockCode;
            
            private global::System.Data.DataColumn columnTop20Type;
            
            private Top20RowChangeEventHandler Top20RowChangingEvent;
            
            private Top20RowChangeEventHandler Top20RowChangedEvent;
            
            private Top20RowChangeEventHandler Top20RowDeletingEvent;
            
            private Top20RowChangeEventHandler Top20RowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Top20DataTable() {
                this.TableName = "Top20";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Top20DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected Top20DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RankColumn {
                get {
                    return this.columnRank;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockCodeColumn {
                get {
                    return this.columnStockCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Top20TypeColumn {
                get {
                    return this.columnTop20Type;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Top20Row this[int index] {
                get {
                    return ((Top20Row)(this.Rows[index]));
                }
            }
            
            public event Top20RowChangeEventHandler Top20RowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.Top20RowChangingEvent = ((Top20RowChangeEventHandler)(global::System.Delegate.Combine(this.Top20RowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.Top20RowChangingEvent = ((Top20RowChangeEventHandler)(global::System.Delegate.Remove(this.Top20RowChangingEvent, value)));
                }
            }
            
            public event Top20RowChangeEventHandler Top20RowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.Top20RowChangedEvent = ((Top20RowChangeEventHandler)(global::System.Delegate.Combine(this.Top20RowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.Top20RowChangedEvent = ((Top20RowChangeEventHandler)(global::System.Delegate.Remove(this.Top20RowChangedEvent, value)));
                }
            }
            
            public event Top20RowChangeEventHandler Top20RowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.Top20RowDeletingEvent = ((Top20RowChangeEventHandler)(global::System.Delegate.Combine(this.Top20RowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.Top20RowDeletingEvent = ((Top20RowChangeEventHandler)(global::System.Delegate.Remove(this.Top20RowDeletingEvent, value)));
                }
            }
            
            public event Top20RowChangeEventHandler Top20RowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.Top20RowDeletedEvent = ((Top20RowChangeEventHandler)(global::System.Delegate.Combine(this.Top20RowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.Top20RowDeletedEvent = ((Top20RowChangeEventHandler)(global::System.Delegate.Remove(this.Top20RowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTop20Row(Top20Row row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Top20Row AddTop20Row(
                        int Rank, 
                        string StockCode, 
                        string Top20Type) {
                Top20Row rowTop20Row = ((Top20Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Rank,
                        StockCode,
                        Top20Type};
                rowTop20Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowTop20Row);
                return rowTop20Row;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Top20DataTable cln = ((Top20DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Top20DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRank = base.Columns["Rank"];
                this.columnStockCode = base.Columns["StockCode"];
                this.columnTop20Type = base.Columns["Top20Type"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRank = new global::System.Data.DataColumn("Rank", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRank);
                this.columnStockCode = new global::System.Data.DataColumn("StockCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockCode);
                this.columnTop20Type = new global::System.Data.DataColumn("Top20Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTop20Type);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Top20Row NewTop20Row() {
                return ((Top20Row)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Top20Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Top20Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Top20RowChangedEvent != null)) {
                    this.Top20RowChangedEvent(this, new Top20RowChangeEvent(((Top20Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Top20RowChangingEvent != null)) {
                    this.Top20RowChangingEvent(this, new Top20RowChangeEvent(((Top20Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Top20RowDeletedEvent != null)) {
                    this.Top20RowDeletedEvent(this, new Top20RowChangeEvent(((Top20Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Top20RowDeletingEvent != null)) {
                    this.Top20RowDeletingEvent(this, new Top20RowChangeEvent(((Top20Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTop20Row(Top20Row row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return S21DSet.GetTypedTableSchema(xs, "Top20DataTable");
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RT_TradeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnMarketTradeID;
            
            private global::System.Data.DataColumn columnTradeTime;
            
            private global::System.Data.DataColumn columnBoardID;
            
            private global::System.Data.DataColumn columnCounterPartBrokerID;
            
            private global::System.Data.DataColumn columnBuySell;
            
            private global::System.Data.DataColumn columnTradeDate;
            
            private global::System.Data.DataColumn columnStockID;
            
            private global::System.Data.DataColumn columnInvestorType;
            
            private global::System.Data.DataColumn columnTradePrice;
            
            private global::System.Data.DataColumn columnTradeLot;
            
            private global::System.Data.DataColumn columnTradeVolume;
            
            private global::System.Data.DataColumn columnMarketReference;
            
            private global::System.Data.DataColumn columnMarketOrderID;
            
            private global::System.Data.DataColumn columnTradeStatus;
            
            private global::System.Data.DataColumn columnMarketID;
            
            private global::System.Data.DataColumn columnBrokerID;
            
            private global::System.Data.DataColumn columnOrderTime;
            
            private RT_TradeRowChangeEventHandler RT_TradeRowChangingEvent;
            
            private RT_TradeRowChangeEventHandler RT_TradeRowChangedEvent;
            
            private RT_TradeRowChangeEventHandler RT_TradeRowDeletingEvent;
            
            private RT_TradeRowChangeEventHandler RT_TradeRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_TradeDataTable() {
                this.TableName = "RT_Trade";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RT_TradeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RT_TradeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketTradeIDColumn {
                get {
                    return this.columnMarketTradeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeTimeColumn {
                get {
                    return this.columnTradeTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardIDColumn {
                get {
                    return this.columnBoardID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CounterPartBrokerIDColumn {
                get {
                    return this.columnCounterPartBrokerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuySellColumn {
                get {
                    return this.columnBuySell;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeDateColumn {
                get {
                    return this.columnTradeDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockIDColumn {
                get {
                    return this.columnStockID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvestorTypeColumn {
                get {
                    return this.columnInvestorType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePriceColumn {
                get {
                    return this.columnTradePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeLotColumn {
                get {
                    return this.columnTradeLot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeVolumeColumn {
                get {
                    return this.columnTradeVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketReferenceColumn {
                get {
                    return this.columnMarketReference;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketOrderIDColumn {
                get {
                    return this.columnMarketOrderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeStatusColumn {
                get {
                    return this.columnTradeStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketIDColumn {
                get {
                    return this.columnMarketID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrokerIDColumn {
                get {
                    return this.columnBrokerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderTimeColumn {
                get {
                    return this.columnOrderTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_TradeRow this[int index] {
                get {
                    return ((RT_TradeRow)(this.Rows[index]));
                }
            }
            
            public event RT_TradeRowChangeEventHandler RT_TradeRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RT_TradeRowChangingEvent = ((RT_TradeRowChangeEventHandler)(global::System.Delegate.Combine(this.RT_TradeRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RT_TradeRowChangingEvent = ((RT_TradeRowChangeEventHandler)(global::System.Delegate.Remove(this.RT_TradeRowChangingEvent, value)));
                }
            }
            
            public event RT_TradeRowChangeEventHandler RT_TradeRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RT_TradeRowChangedEvent = ((RT_TradeRowChangeEventHandler)(global::System.Delegate.Combine(this.RT_TradeRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RT_TradeRowChangedEvent = ((RT_TradeRowChangeEventHandler)(global::System.Delegate.Remove(this.RT_TradeRowChangedEvent, value)));
                }
            }
            
            public event RT_TradeRowChangeEventHandler RT_TradeRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RT_TradeRowDeletingEvent = ((RT_TradeRowChangeEventHandler)(global::System.Delegate.Combine(this.RT_TradeRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RT_TradeRowDeletingEvent = ((RT_TradeRowChangeEventHandler)(global::System.Delegate.Remove(this.RT_TradeRowDeletingEvent, value)));
                }
            }
            
            public event RT_TradeRowChangeEventHandler RT_TradeRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RT_TradeRowDeletedEvent = ((RT_TradeRowChangeEventHandler)(global::System.Delegate.Combine(this.RT_TradeRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RT_TradeRowDeletedEvent = ((RT_TradeRowChangeEventHandler)(global::System.Delegate.Remove(this.RT_TradeRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRT_TradeRow(RT_TradeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_TradeRow AddRT_TradeRow(
                        string MarketTradeID, 
                        string TradeTime, 
                        string BoardID, 
                        string CounterPartBrokerID, 
                        string BuySell, 
                        string TradeDate, 
                        string StockID, 
                        string InvestorType, 
                        string TradePrice, 
                        string TradeLot, 
                        string TradeVolume, 
                        string MarketReference, 
                        string MarketOrderID, 
                        string TradeStatus, 
                        string MarketID, 
                        string BrokerID, 
                        string OrderTime) {
                RT_TradeRow rowRT_TradeRow = ((RT_TradeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        MarketTradeID,
                        TradeTime,
                        BoardID,
                        CounterPartBrokerID,
                        BuySell,
                        TradeDate,
                        StockID,
                        InvestorType,
                        TradePrice,
                        TradeLot,
                        TradeVolume,
                        MarketReference,
                        MarketOrderID,
                        TradeStatus,
                        MarketID,
                        BrokerID,
                        OrderTime};
                rowRT_TradeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRT_TradeRow);
                return rowRT_TradeRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RT_TradeDataTable cln = ((RT_TradeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RT_TradeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMarketTradeID = base.Columns["MarketTradeID"];
                this.columnTradeTime = base.Columns["TradeTime"];
                this.columnBoardID = base.Columns["BoardID"];
                this.columnCounterPartBrokerID = base.Columns["CounterPartBrokerID"];
                this.columnBuySell = base.Columns["BuySell"];
                this.columnTradeDate = base.Columns["TradeDate"];
                this.columnStockID = base.Columns["StockID"];
                this.columnInvestorType = base.Columns["InvestorType"];
                this.columnTradePrice = base.Columns["TradePrice"];
                this.columnTradeLot = base.Columns["TradeLot"];
                this.columnTradeVolume = base.Columns["TradeVolume"];
                this.columnMarketReference = base.Columns["MarketReference"];
                this.columnMarketOrderID = base.Columns["MarketOrderID"];
                this.columnTradeStatus = base.Columns["TradeStatus"];
                this.columnMarketID = base.Columns["MarketID"];
                this.columnBrokerID = base.Columns["BrokerID"];
                this.columnOrderTime = base.Columns["OrderTime"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMarketTradeID = new global::System.Data.DataColumn("MarketTradeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketTradeID);
                this.columnTradeTime = new global::System.Data.DataColumn("TradeTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeTime);
                this.columnBoardID = new global::System.Data.DataColumn("BoardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardID);
                this.columnCounterPartBrokerID = new global::System.Data.DataColumn("CounterPartBrokerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCounterPartBrokerID);
                this.columnBuySell = new global::System.Data.DataColumn("BuySell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuySell);
                this.columnTradeDate = new global::System.Data.DataColumn("TradeDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeDate);
                this.columnStockID = new global::System.Data.DataColumn("StockID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockID);
                this.columnInvestorType = new global::System.Data.DataColumn("InvestorType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvestorType);
                this.columnTradePrice = new global::System.Data.DataColumn("TradePrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePrice);
                this.columnTradeLot = new global::System.Data.DataColumn("TradeLot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeLot);
                this.columnTradeVolume = new global::System.Data.DataColumn("TradeVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeVolume);
                this.columnMarketReference = new global::System.Data.DataColumn("MarketReference", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketReference);
                this.columnMarketOrderID = new global::System.Data.DataColumn("MarketOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketOrderID);
                this.columnTradeStatus = new global::System.Data.DataColumn("TradeStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeStatus);
                this.columnMarketID = new global::System.Data.DataColumn("MarketID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketID);
                this.columnBrokerID = new global::System.Data.DataColumn("BrokerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrokerID);
                this.columnOrderTime = new global::System.Data.DataColumn("OrderTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderTime);
                this.columnMarketTradeID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_TradeRow NewRT_TradeRow() {
                return ((RT_TradeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RT_TradeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RT_TradeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RT_TradeRowChangedEvent != null)) {
                    this.RT_TradeRowChangedEvent(this, new RT_TradeRowChangeEvent(((RT_TradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RT_TradeRowChangingEvent != null)) {
                    this.RT_TradeRowChangingEvent(this, new RT_TradeRowChangeEvent(((RT_TradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RT_TradeRowDeletedEvent != null)) {
                    this.RT_TradeRowDeletedEvent(this, new RT_TradeRowChangeEvent(((RT_TradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RT_TradeRowDeletingEvent != null)) {
                    this.RT_TradeRowDeletingEvent(this, new RT_TradeRowChangeEvent(((RT_TradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRT_TradeRow(RT_TradeRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return S21DSet.GetTypedTableSchema(xs, "RT_TradeDataTable");
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PriceFraksiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPriceFrom;
            
            private global::System.Data.DataColumn columnPriceTo;
            
            private global::System.Data.DataColumn columnFraksi;
            
            private PriceFraksiRowChangeEventHandler PriceFraksiRowChangingEvent;
            
            private PriceFraksiRowChangeEventHandler PriceFraksiRowChangedEvent;
            
            private PriceFraksiRowChangeEventHandler PriceFraksiRowDeletingEvent;
            
            private PriceFraksiRowChangeEventHandler PriceFraksiRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceFraksiDataTable() {
                this.TableName = "PriceFraksi";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PriceFraksiDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PriceFraksiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceFromColumn {
                get {
                    return this.columnPriceFrom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceToColumn {
                get {
                    return this.columnPriceTo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FraksiColumn {
                get {
                    return this.columnFraksi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceFraksiRow this[int index] {
                get {
                    return ((PriceFraksiRow)(this.Rows[index]));
                }
            }
            
            public event PriceFraksiRowChangeEventHandler PriceFraksiRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.PriceFraksiRowChangingEvent = ((PriceFraksiRowChangeEventHandler)(global::System.Delegate.Combine(this.PriceFraksiRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.PriceFraksiRowChangingEvent = ((PriceFraksiRowChangeEventHandler)(global::System.Delegate.Remove(this.PriceFraksiRowChangingEvent, value)));
                }
            }
            
            public event PriceFraksiRowChangeEventHandler PriceFraksiRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.PriceFraksiRowChangedEvent = ((PriceFraksiRowChangeEventHandler)(global::System.Delegate.Combine(this.PriceFraksiRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.PriceFraksiRowChangedEvent = ((PriceFraksiRowChangeEventHandler)(global::System.Delegate.Remove(this.PriceFraksiRowChangedEvent, value)));
                }
            }
            
            public event PriceFraksiRowChangeEventHandler PriceFraksiRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.PriceFraksiRowDeletingEvent = ((PriceFraksiRowChangeEventHandler)(global::System.Delegate.Combine(this.PriceFraksiRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.PriceFraksiRowDeletingEvent = ((PriceFraksiRowChangeEventHandler)(global::System.Delegate.Remove(this.PriceFraksiRowDeletingEvent, value)));
                }
            }
            
            public event PriceFraksiRowChangeEventHandler PriceFraksiRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.PriceFraksiRowDeletedEvent = ((PriceFraksiRowChangeEventHandler)(global::System.Delegate.Combine(this.PriceFraksiRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.PriceFraksiRowDeletedEvent = ((PriceFraksiRowChangeEventHandler)(global::System.Delegate.Remove(this.PriceFraksiRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPriceFraksiRow(PriceFraksiRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceFraksiRow AddPriceFraksiRow(
                        int PriceFrom, 
                        int PriceTo, 
                        int Fraksi) {
                PriceFraksiRow rowPriceFraksiRow = ((PriceFraksiRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PriceFrom,
                        PriceTo,
                        Fraksi};
                rowPriceFraksiRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPriceFraksiRow);
                return rowPriceFraksiRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceFraksiRow FindByPriceFrom(int PriceFrom) {
                return ((PriceFraksiRow)(this.Rows.Find(new object[] {
                            PriceFrom})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PriceFraksiDataTable cln = ((PriceFraksiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PriceFraksiDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPriceFrom = base.Columns["PriceFrom"];
                this.columnPriceTo = base.Columns["PriceTo"];
                this.columnFraksi = base.Columns["Fraksi"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPriceFrom = new global::System.Data.DataColumn("PriceFrom", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceFrom);
                this.columnPriceTo = new global::System.Data.DataColumn("PriceTo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceTo);
                this.columnFraksi = new global::System.Data.DataColumn("Fraksi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFraksi);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPriceFrom}, true));
                this.columnPriceFrom.AllowDBNull = false;
                this.columnPriceFrom.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceFraksiRow NewPriceFraksiRow() {
                return ((PriceFraksiRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PriceFraksiRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PriceFraksiRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PriceFraksiRowChangedEvent != null)) {
                    this.PriceFraksiRowChangedEvent(this, new PriceFraksiRowChangeEvent(((PriceFraksiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PriceFraksiRowChangingEvent != null)) {
                    this.PriceFraksiRowChangingEvent(this, new PriceFraksiRowChangeEvent(((PriceFraksiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PriceFraksiRowDeletedEvent != null)) {
                    this.PriceFraksiRowDeletedEvent(this, new PriceFraksiRowChangeEvent(((PriceFraksiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PriceFraksiRowDeletingEvent != null)) {
                    this.PriceFraksiRowDeletingEvent(this, new PriceFraksiRowChangeEvent(((PriceFraksiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePriceFraksiRow(PriceFraksiRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return S21DSet.GetTypedTableSchema(xs, "PriceFraksiDataTable");
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ForexDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCode;
            
            private ForexRowChangeEventHandler ForexRowChangingEvent;
            
            private ForexRowChangeEventHandler ForexRowChangedEvent;
            
            private ForexRowChangeEventHandler ForexRowDeletingEvent;
            
            private ForexRowChangeEventHandler ForexRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForexDataTable() {
                this.TableName = "Forex";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ForexDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ForexDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForexRow this[int index] {
                get {
                    return ((ForexRow)(this.Rows[index]));
                }
            }
            
            public event ForexRowChangeEventHandler ForexRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ForexRowChangingEvent = ((ForexRowChangeEventHandler)(global::System.Delegate.Combine(this.ForexRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ForexRowChangingEvent = ((ForexRowChangeEventHandler)(global::System.Delegate.Remove(this.ForexRowChangingEvent, value)));
                }
            }
            
            public event ForexRowChangeEventHandler ForexRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ForexRowChangedEvent = ((ForexRowChangeEventHandler)(global::System.Delegate.Combine(this.ForexRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ForexRowChangedEvent = ((ForexRowChangeEventHandler)(global::System.Delegate.Remove(this.ForexRowChangedEvent, value)));
                }
            }
            
            public event ForexRowChangeEventHandler ForexRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ForexRowDeletingEvent = ((ForexRowChangeEventHandler)(global::System.Delegate.Combine(this.ForexRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ForexRowDeletingEvent = ((ForexRowChangeEventHandler)(global::System.Delegate.Remove(this.ForexRowDeletingEvent, value)));
                }
            }
            
            public event ForexRowChangeEventHandler ForexRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ForexRowDeletedEvent = ((ForexRowChangeEventHandler)(global::System.Delegate.Combine(this.ForexRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ForexRowDeletedEvent = ((ForexRowChangeEventHandler)(global::System.Delegate.Remove(this.ForexRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddForexRow(ForexRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForexRow AddForexRow(
                        string Code) {
                ForexRow rowForexRow = ((ForexRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Code};
                rowForexRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowForexRow);
                return rowForexRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ForexDataTable cln = ((ForexDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ForexDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCode = base.Columns["Code"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForexRow NewForexRow() {
                return ((ForexRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ForexRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ForexRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ForexRowChangedEvent != null)) {
                    this.ForexRowChangedEvent(this, new ForexRowChangeEvent(((ForexRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ForexRowChangingEvent != null)) {
                    this.ForexRowChangingEvent(this, new ForexRowChangeEvent(((ForexRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ForexRowDeletedEvent != null)) {
                    this.ForexRowDeletedEvent(this, new ForexRowChangeEvent(((ForexRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ForexRowDeletingEvent != null)) {
                    this.ForexRowDeletingEvent(this, new ForexRowChangeEvent(((ForexRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveForexRow(ForexRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return S21DSet.GetTypedTableSchema(xs, "ForexDataTable");
            }
        }
    }
}

#pragma warning restore 1591
