#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class QuoteDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnShortName;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnListingDate;
            
            private global::System.Data.DataColumn columnGroup;
            
            private global::System.Data.DataColumn columnSubGroup;
            
            private global::System.Data.DataColumn columnListedShares;
            
            private global::System.Data.DataColumn columnTradableShares;
            
            private global::System.Data.DataColumn columnIPO;
            
            private global::System.Data.DataColumn columnParValue;
            
            private global::System.Data.DataColumn columnBasePrice;
            
            private global::System.Data.DataColumn columnOwnByForeign;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnEarningPerShare;
            
            private global::System.Data.DataColumn columnExDate;
            
            private global::System.Data.DataColumn columnPayDate;
            
            private global::System.Data.DataColumn columnDividend;
            
            private global::System.Data.DataColumn columnDividendPerShare;
            
            private global::System.Data.DataColumn columnCumDate;
            
            private global::System.Data.DataColumn columnDividendType;
            
            private global::System.Data.DataColumn columnNetTangibleAsset;
            
            private global::System.Data.DataColumn columnPriceToBookValue;
            
            private global::System.Data.DataColumn columnUnderWriter;
            
            private global::System.Data.DataColumn columnBidPrice;
            
            private global::System.Data.DataColumn columnOpenBidPrice;
            
            private global::System.Data.DataColumn columnTimeOpenBidPrice;
            
            private global::System.Data.DataColumn columnHighBidPrice;
            
            private global::System.Data.DataColumn columnTimeHighBidPrice;
            
            private global::System.Data.DataColumn columnLowBidPrice;
            
            private global::System.Data.DataColumn columnTimeLowBidPrice;
            
            private global::System.Data.DataColumn columnBidVolume;
            
            private global::System.Data.DataColumn columnOpenBidVolume;
            
            private global::System.Data.DataColumn columnTimeOpenBidVolume;
            
            private global::System.Data.DataColumn columnHighBidVolume;
            
            private global::System.Data.DataColumn columnTimeHighBidVolume;
            
            private global::System.Data.DataColumn columnLowBidVolume;
            
            private global::System.Data.DataColumn columnTimeLowBidVolume;
            
            private global::System.Data.DataColumn columnNumberOfOfferOrders;
            
            private global::System.Data.DataColumn columnOfferPrice;
            
            private global::System.Data.DataColumn columnOpenOfferPrice;
            
            private global::System.Data.DataColumn columnTimeOpenOfferPrice;
            
            private global::System.Data.DataColumn columnHighOfferPrice;
            
            private global::System.Data.DataColumn columnTimeHighOfferPrice;
            
            private global::System.Data.DataColumn columnLowOfferPrice;
            
            private global::System.Data.DataColumn columnTimeLowOfferPrice;
            
            private global::System.Data.DataColumn columnOfferVolume;
            
            private global::System.Data.DataColumn columnOpenOfferVolume;
            
            private global::System.Data.DataColumn columnTimeOpenOfferVolume;
            
            private global::System.Data.DataColumn columnHighOfferVolume;
            
            private global::System.Data.DataColumn columnTimeHighOfferVolume;
            
            private global::System.Data.DataColumn columnLowOfferVolume;
            
            private global::System.Data.DataColumn columnTimeLowOfferVolume;
            
            private global::System.Data.DataColumn columnNumberOfBidOrders;
            
            private global::System.Data.DataColumn columnOpenPrice;
            
            private global::System.Data.DataColumn columnTimeOpenPrice;
            
            private global::System.Data.DataColumn columnLastTradedPrice;
            
            private global::System.Data.DataColumn columnHighTradedPrice;
            
            private global::System.Data.DataColumn columnTimeHighTradePrice;
            
            private global::System.Data.DataColumn columnLowTradePrice;
            
            private global::System.Data.DataColumn columnTimeLowTradePrice;
            
            private global::System.Data.DataColumn columnClosePrice;
            
            private global::System.Data.DataColumn columnTimeClosePrice;
            
            private global::System.Data.DataColumn columnDateClosePrice;
            
            private global::System.Data.DataColumn columnTradableVolume;
            
            private global::System.Data.DataColumn columnTradableValue;
            
            private global::System.Data.DataColumn columnBoughtValue;
            
            private global::System.Data.DataColumn columnSoldValue;
            
            private global::System.Data.DataColumn columnBoughtFrequency;
            
            private global::System.Data.DataColumn columnSoldFrequency;
            
            private global::System.Data.DataColumn columnTotalFrequency;
            
            private global::System.Data.DataColumn columnExchangeBaseValue;
            
            private global::System.Data.DataColumn columnExchangeBaseMarket;
            
            private global::System.Data.DataColumn columnLastIndex;
            
            private global::System.Data.DataColumn columnOpenIndex;
            
            private global::System.Data.DataColumn columnTimeOpenIndex;
            
            private global::System.Data.DataColumn columnHighIndex;
            
            private global::System.Data.DataColumn columnTimeHighIndex;
            
            private global::System.Data.DataColumn columnLowIndex;
            
            private global::System.Data.DataColumn columnTimeLowIndex;
            
            private global::System.Data.DataColumn columnCloseIndex;
            
            private global::System.Data.DataColumn columnTimeCloseIndex;
            
            private global::System.Data.DataColumn columnPriceChange;
            
            private global::System.Data.DataColumn columnIndexChange;
            
            private global::System.Data.DataColumn columnExercisePrice;
            
            private global::System.Data.DataColumn columnTheoreticalPrice;
            
            private global::System.Data.DataColumn columnEndTrade;
            
            private global::System.Data.DataColumn columnRatio;
            
            private global::System.Data.DataColumn columnRecordingDate;
            
            private global::System.Data.DataColumn columnBoardCode;
            
            private global::System.Data.DataColumn columnLastTradedVolume;
            
            private global::System.Data.DataColumn columnAlertDateTime;
            
            private global::System.Data.DataColumn columnSource;
            
            private global::System.Data.DataColumn columnCrossing;
            
            private global::System.Data.DataColumn columnCloseVolume;
            
            private global::System.Data.DataColumn columnSharePerLot;
            
            private global::System.Data.DataColumn columnDistributionDate;
            
            private global::System.Data.DataColumn columnCorporateActionType;
            
            private global::System.Data.DataColumn columnPreviousPrice;
            
            private global::System.Data.DataColumn columnPreviousVolume;
            
            private global::System.Data.DataColumn columnBuyerCode;
            
            private global::System.Data.DataColumn columnSellerCode;
            
            private global::System.Data.DataColumn columnBrokerForeignBuyerValue;
            
            private global::System.Data.DataColumn columnBrokerForeignSellerValue;
            
            private global::System.Data.DataColumn columnBrokerDomesticBuyerValue;
            
            private global::System.Data.DataColumn columnBrokerDomesticSellerValue;
            
            private global::System.Data.DataColumn columnBidLot;
            
            private global::System.Data.DataColumn columnOpenBidLot;
            
            private global::System.Data.DataColumn columnHighBidLot;
            
            private global::System.Data.DataColumn columnLowBidLot;
            
            private global::System.Data.DataColumn columnOfferLot;
            
            private global::System.Data.DataColumn columnOpenOfferLot;
            
            private global::System.Data.DataColumn columnHighOfferLot;
            
            private global::System.Data.DataColumn columnLowOfferLot;
            
            private global::System.Data.DataColumn columnTradableLot;
            
            private global::System.Data.DataColumn columnCapitalization;
            
            private global::System.Data.DataColumn columnAveragePrice;
            
            private global::System.Data.DataColumn columnPercentageChange;
            
            private global::System.Data.DataColumn columnDividendYield;
            
            private global::System.Data.DataColumn columnPriceEarningRatio;
            
            private global::System.Data.DataColumn columnLastTradedValue;
            
            private global::System.Data.DataColumn columnLastTradedLot;
            
            private global::System.Data.DataColumn columnCloseLot;
            
            private global::System.Data.DataColumn columnPreviousLot;
            
            private global::System.Data.DataColumn columnStockView;
            
            private global::System.Data.DataColumn columnReserved2;
            
            private global::System.Data.DataColumn columnReserved3;
            
            private global::System.Data.DataColumn columnAveragePriceForAllBoard;
            
            private global::System.Data.DataColumn columnTotalReleasedValue;
            
            private global::System.Data.DataColumn columnTotalCapturedValue;
            
            private global::System.Data.DataColumn columnTotalReleased100Value;
            
            private global::System.Data.DataColumn columnTotalCaptured100Value;
            
            private global::System.Data.DataColumn columnSupportLevel1;
            
            private global::System.Data.DataColumn columnSupportLevel2;
            
            private global::System.Data.DataColumn columnSupportLevel3;
            
            private global::System.Data.DataColumn columnResistantLevel1;
            
            private global::System.Data.DataColumn columnResistantLevel2;
            
            private global::System.Data.DataColumn columnResistantLevel3;
            
            private global::System.Data.DataColumn columnMovingAverage5;
            
            private global::System.Data.DataColumn columnMovingAverage10;
            
            private global::System.Data.DataColumn columnMovingAverage15;
            
            private global::System.Data.DataColumn columnPivotPoint;
            
            private global::System.Data.DataColumn columnBohlingerBand15OverBought;
            
            private global::System.Data.DataColumn columnBohlingerBand15OverSold;
            
            private global::System.Data.DataColumn columnArrivalSequence;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnReserved146;
            
            private global::System.Data.DataColumn columnReserved147;
            
            private global::System.Data.DataColumn columnReserved148;
            
            private global::System.Data.DataColumn columnReserved149;
            
            private global::System.Data.DataColumn columnTOPTOV;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuoteDataTable() {
                this.TableName = "Quote";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuoteDataTable(global::System.Data.DataTable table) {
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
            protected QuoteDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShortNameColumn {
                get {
                    return this.columnShortName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ListingDateColumn {
                get {
                    return this.columnListingDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupColumn {
                get {
                    return this.columnGroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubGroupColumn {
                get {
                    return this.columnSubGroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ListedSharesColumn {
                get {
                    return this.columnListedShares;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradableSharesColumn {
                get {
                    return this.columnTradableShares;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IPOColumn {
                get {
                    return this.columnIPO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuoteRow NewQuoteRow() {
                return ((QuoteRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QuoteRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(QuoteRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.QuoteRowChanged != null)) {
                    this.QuoteRowChanged(this, new QuoteRowChangeEvent(((QuoteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.QuoteRowChanging != null)) {
                    this.QuoteRowChanging(this, new QuoteRowChangeEvent(((QuoteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.QuoteRowDeleted != null)) {
                    this.QuoteRowDeleted(this, new QuoteRowChangeEvent(((QuoteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.QuoteRowDeleting != null)) {
                    this.QuoteRowDeleting(this, new QuoteRowChangeEvent(((QuoteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveQuoteRow(QuoteRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return S21DSet.GetTypedTableSchema(xs, "QuoteDataTable");
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StockDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStockID;
            
            private global::System.Data.DataColumn columnStockName;
            
            private global::System.Data.DataColumn columnStockType;
            
            private global::System.Data.DataColumn columnScriptless;
            
            private global::System.Data.DataColumn columnLot;
            
            private global::System.Data.DataColumn columnPreOpening;
            
            private global::System.Data.DataColumn columnCurrencyID;
            
            private global::System.Data.DataColumn columnStockOptionID;
            
            private global::System.Data.DataColumn columnClosePrice;
            
            private global::System.Data.DataColumn columnLiquidity;
            
            private global::System.Data.DataColumn columnHairCut;
            
            private global::System.Data.DataColumn columnIncomeTax;
            
            private global::System.Data.DataColumn columnMinimumStep;
            
            private global::System.Data.DataColumn columnMargin;
            
            private global::System.Data.DataColumn columnShortSell;
            
            private global::System.Data.DataColumn columnRecord;
            
            private global::System.Data.DataColumn columnRecordRow;
            
            private global::System.Data.DataColumn columnSuspendBuy;
            
            private global::System.Data.DataColumn columnSuspendSell;
            
            private global::System.Data.DataColumn columnVersionRevision;
            
            private global::System.Data.DataColumn columnSectorID;
            
            private global::System.Data.DataColumn columnMarginHaircut;
            
            private global::System.Data.DataColumn columnRegProductLimit;
            
            private global::System.Data.DataColumn columnMarginProductLimit;
            
            private global::System.Data.DataColumn columnInstProductLimit;
            
            private global::System.Data.DataColumn columnRegMultiplier;
            
            private global::System.Data.DataColumn columnOTMultiplier;
            
            private global::System.Data.DataColumn columnStockCategory;
            
            private global::System.Data.DataColumn columnMarketId;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnRemarks2;
            
            private global::System.Data.DataColumn columnIsSyariah;
            
            private global::System.Data.DataColumn columnExercisePrice;
            
            private global::System.Data.DataColumn columnMarginPlus;
            
            private global::System.Data.DataColumn columnMinimumTopUp;
            
            private global::System.Data.DataColumn columnMinimumSubscribes;
            
            private global::System.Data.DataColumn columnNotifikasi;
            
            private global::System.Data.DataColumn columnNotifikasiDetail;
            
            private StockRowChangeEventHandler StockRowChangingEvent;
            
            private StockRowChangeEventHandler StockRowChangedEvent;
            
            private StockRowChangeEventHandler StockRowDeletingEvent;
            
            private StockRowChangeEventHandler StockRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockDataTable() {
                this.TableName = "Stock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockDataTable(global::System.Data.DataTable table) {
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
            protected StockDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockIDColumn {
                get {
                    return this.columnStockID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockNameColumn {
                get {
                    return this.columnStockName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockTypeColumn {
                get {
                    return this.columnStockType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScriptlessColumn {
                get {
                    return this.columnScriptless;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LotColumn {
                get {
                    return this.columnLot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreOpeningColumn {
                get {
                    return this.columnPreOpening;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrencyIDColumn {
                get {
                    return this.columnCurrencyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockOptionIDColumn {
                get {
                    return this.columnStockOptionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClosePriceColumn {
                get {
                    return this.columnClosePrice;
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
            public global::System.Data.DataColumn IncomeTaxColumn {
                get {
                    return this.columnIncomeTax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimumStepColumn {
                get {
                    return this.columnMinimumStep;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarginColumn {
                get {
                    return this.columnMargin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShortSellColumn {
                get {
                    return this.columnShortSell;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecordColumn {
                get {
                    return this.columnRecord;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecordRowColumn {
                get {
                    return this.columnRecordRow;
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
            public global::System.Data.DataColumn VersionRevisionColumn {
                get {
                    return this.columnVersionRevision;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SectorIDColumn {
                get {
                    return this.columnSectorID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarginHaircutColumn {
                get {
                    return this.columnMarginHaircut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RegProductLimitColumn {
                get {
                    return this.columnRegProductLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarginProductLimitColumn {
                get {
                    return this.columnMarginProductLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InstProductLimitColumn {
                get {
                    return this.columnInstProductLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RegMultiplierColumn {
                get {
                    return this.columnRegMultiplier;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OTMultiplierColumn {
                get {
                    return this.columnOTMultiplier;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockCategoryColumn {
                get {
                    return this.columnStockCategory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketIdColumn {
                get {
                    return this.columnMarketId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Remarks2Column {
                get {
                    return this.columnRemarks2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsSyariahColumn {
                get {
                    return this.columnIsSyariah;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExercisePriceColumn {
                get {
                    return this.columnExercisePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarginPlusColumn {
                get {
                    return this.columnMarginPlus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimumTopUpColumn {
                get {
                    return this.columnMinimumTopUp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimumSubscribesColumn {
                get {
                    return this.columnMinimumSubscribes;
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
            public StockRow this[int index] {
                get {
                    return ((StockRow)(this.Rows[index]));
                }
            }
            
            public event StockRowChangeEventHandler StockRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.StockRowChangingEvent = ((StockRowChangeEventHandler)(global::System.Delegate.Combine(this.StockRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.StockRowChangingEvent = ((StockRowChangeEventHandler)(global::System.Delegate.Remove(this.StockRowChangingEvent, value)));
                }
            }
            
            public event StockRowChangeEventHandler StockRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.StockRowChangedEvent = ((StockRowChangeEventHandler)(global::System.Delegate.Combine(this.StockRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.StockRowChangedEvent = ((StockRowChangeEventHandler)(global::System.Delegate.Remove(this.StockRowChangedEvent, value)));
                }
            }
            
            public event StockRowChangeEventHandler StockRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.StockRowDeletingEvent = ((StockRowChangeEventHandler)(global::System.Delegate.Combine(this.StockRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.StockRowDeletingEvent = ((StockRowChangeEventHandler)(global::System.Delegate.Remove(this.StockRowDeletingEvent, value)));
                }
            }
            
            public event StockRowChangeEventHandler StockRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.StockRowDeletedEvent = ((StockRowChangeEventHandler)(global::System.Delegate.Combine(this.StockRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.StockRowDeletedEvent = ((StockRowChangeEventHandler)(global::System.Delegate.Remove(this.StockRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStockRow(StockRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockRow AddStockRow(
                        string StockID, 
                        string StockName, 
                        string StockType, 
                        string Scriptless, 
                        string Lot, 
                        string PreOpening, 
                        string CurrencyID, 
                        string StockOptionID, 
                        string ClosePrice, 
                        string Liquidity, 
                        string HairCut, 
                        string IncomeTax, 
                        string MinimumStep, 
                        string Margin, 
                        string ShortSell, 
                        string Record, 
                        string RecordRow, 
                        string SuspendBuy, 
                        string SuspendSell, 
                        int VersionRevision, 
                        string SectorID, 
                        string MarginHaircut, 
                        string RegProductLimit, 
                        string MarginProductLimit, 
                        string InstProductLimit, 
                        string RegMultiplier, 
                        string OTMultiplier, 
                        string StockCategory, 
                        string MarketId, 
                        string Status, 
                        string Remarks2, 
                        string IsSyariah, 
                        string ExercisePrice, 
                        string MarginPlus, 
                        string MinimumTopUp, 
                        string MinimumSubscribes, 
                        string Notifikasi, 
                        string NotifikasiDetail) {
                StockRow rowStockRow = ((StockRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        StockID,
                        StockName,
                        StockType,
                        Scriptless,
                        Lot,
                        PreOpening,
                        CurrencyID,
                        StockOptionID,
                        ClosePrice,
                        Liquidity,
                        HairCut,
                        IncomeTax,
                        MinimumStep,
                        Margin,
                        ShortSell,
                        Record,
                        RecordRow,
                        SuspendBuy,
                        SuspendSell,
                        VersionRevision,
                        SectorID,
                        MarginHaircut,
                        RegProductLimit,
                        MarginProductLimit,
                        InstProductLimit,
                        RegMultiplier,
                        OTMultiplier,
                        StockCategory,
                        MarketId,
                        Status,
                        Remarks2,
                        IsSyariah,
                        ExercisePrice,
                        MarginPlus,
                        MinimumTopUp,
                        MinimumSubscribes,
                        Notifikasi,
                        NotifikasiDetail};
                rowStockRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStockRow);
                return rowStockRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockRow FindByStockID(string StockID) {
                return ((StockRow)(this.Rows.Find(new object[] {
                            StockID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                StockDataTable cln = ((StockDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StockDataTable();
            }
            
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RTUserDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnAsSales = new global::System.Data.DataColumn("AsSales", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsSales);
                this.columnAsDealer = new global::System.Data.DataColumn("AsDealer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsDealer);
                this.columnAsController = new global::System.Data.DataColumn("AsController", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsController);
                this.columnAsClient = new global::System.Data.DataColumn("AsClient", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsClient);
                this.columnExpPass = new global::System.Data.DataColumn("ExpPass", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpPass);
                this.columnUserTradeLimit = new global::System.Data.DataColumn("UserTradeLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserTradeLimit);
                this.columnApproveLimit = new global::System.Data.DataColumn("ApproveLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApproveLimit);
                this.columnOrderEntryBuy = new global::System.Data.DataColumn("OrderEntryBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderEntryBuy);
                this.columnOrderEntrySell = new global::System.Data.DataColumn("OrderEntrySell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderEntrySell);
                this.columnOrderAdvertisingBuy = new global::System.Data.DataColumn("OrderAdvertisingBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderAdvertisingBuy);
                this.columnOrderAdvertisingSell = new global::System.Data.DataColumn("OrderAdvertisingSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderAdvertisingSell);
                this.columnOrderNegDealInput = new global::System.Data.DataColumn("OrderNegDealInput", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNegDealInput);
                this.columnOrderNegDealConfirm = new global::System.Data.DataColumn("OrderNegDealConfirm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNegDealConfirm);
                this.columnOrderNegDealTS = new global::System.Data.DataColumn("OrderNegDealTS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNegDealTS);
                this.columnAmmendOrderBuy = new global::System.Data.DataColumn("AmmendOrderBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmmendOrderBuy);
                this.columnAmmendOrderSell = new global::System.Data.DataColumn("AmmendOrderSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmmendOrderSell);
                this.columnWithdrawOrder = new global::System.Data.DataColumn("WithdrawOrder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWithdrawOrder);
                this.columnApproveOrder = new global::System.Data.DataColumn("ApproveOrder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApproveOrder);
                this.columnAmmendRTOrderBuy = new global::System.Data.DataColumn("AmmendRTOrderBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmmendRTOrderBuy);
                this.columnAmmendRTOrderSell = new global::System.Data.DataColumn("AmmendRTOrderSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmmendRTOrderSell);
                this.columnWithdrawRTOrder = new global::System.Data.DataColumn("WithdrawRTOrder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWithdrawRTOrder);
                this.columnViewRTOrder = new global::System.Data.DataColumn("ViewRTOrder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnViewRTOrder);
                this.columnViewRTNegDeal = new global::System.Data.DataColumn("ViewRTNegDeal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnViewRTNegDeal);
                this.columnViewRTTrade = new global::System.Data.DataColumn("ViewRTTrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnViewRTTrade);
                this.columnSplitOrderBuy = new global::System.Data.DataColumn("SplitOrderBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplitOrderBuy);
                this.columnSplitOrderSell = new global::System.Data.DataColumn("SplitOrderSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplitOrderSell);
                this.columnPrefixClientID = new global::System.Data.DataColumn("PrefixClientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefixClientID);
                this.columnWorkspace = new global::System.Data.DataColumn("Workspace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkspace);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUserID}, true));
                this.columnUserID.AllowDBNull = false;
                this.columnUserID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RTUserRow NewRTUserRow() {
                return ((RTUserRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RTUserRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RTUserRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RTUserRowChangedEvent != null)) {
                    this.RTUserRowChangedEvent(this, new RTUserRowChangeEvent(((RTUserRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RTUserRowChangingEvent != null)) {
                    this.RTUserRowChangingEvent(this, new RTUserRowChangeEvent(((RTUserRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RTUserRowDeletedEvent != null)) {
                    this.RTUserRowDeletedEvent(this, new RTUserRowChangeEvent(((RTUserRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RTUserRowDeletingEvent != null)) {
                    this.RTUserRowDeletingEvent(this, new RTUserRowChangeEvent(((RTUserRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRTUserRow(RTUserRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return S21DSet.GetTypedTableSchema(xs, "RTUserDataTable");
            }
        }
    }
}

#pragma warning restore 1591
