namespace TALRANIA.Net.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StockDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStockID = base.Columns["StockID"];
                this.columnStockName = base.Columns["StockName"];
                this.columnStockType = base.Columns["StockType"];
                this.columnScriptless = base.Columns["Scriptless"];
                this.columnLot = base.Columns["Lot"];
                this.columnPreOpening = base.Columns["PreOpening"];
                this.columnCurrencyID = base.Columns["CurrencyID"];
                this.columnStockOptionID = base.Columns["StockOptionID"];
                this.columnClosePrice = base.Columns["ClosePrice"];
                this.columnLiquidity = base.Columns["Liquidity"];
                this.columnHairCut = base.Columns["HairCut"];
                this.columnIncomeTax = base.Columns["IncomeTax"];
                this.columnMinimumStep = base.Columns["MinimumStep"];
                this.columnMargin = base.Columns["Margin"];
                this.columnShortSell = base.Columns["ShortSell"];
                this.columnRecord = base.Columns["Record"];
                this.columnRecordRow = base.Columns["RecordRow"];
                this.columnSuspendBuy = base.Columns["SuspendBuy"];
                this.columnSuspendSell = base.Columns["SuspendSell"];
                this.columnVersionRevision = base.Columns["VersionRevision"];
                this.columnSectorID = base.Columns["SectorID"];
                this.columnMarginHaircut = base.Columns["MarginHaircut"];
                this.columnRegProductLimit = base.Columns["RegProductLimit"];
                this.columnMarginProductLimit = base.Columns["MarginProductLimit"];
                this.columnInstProductLimit = base.Columns["InstProductLimit"];
                this.columnRegMultiplier = base.Columns["RegMultiplier"];
                this.columnOTMultiplier = base.Columns["OTMultiplier"];
                this.columnStockCategory = base.Columns["StockCategory"];
                this.columnMarketId = base.Columns["MarketId"];
                this.columnStatus = base.Columns["Status"];
                this.columnRemarks2 = base.Columns["Remarks2"];
                this.columnIsSyariah = base.Columns["IsSyariah"];
                this.columnExercisePrice = base.Columns["ExercisePrice"];
                this.columnMarginPlus = base.Columns["MarginPlus"];
                this.columnMinimumTopUp = base.Columns["MinimumTopUp"];
                this.columnMinimumSubscribes = base.Columns["MinimumSubscribes"];
                this.columnNotifikasi = base.Columns["Notifikasi"];
                this.columnNotifikasiDetail = base.Columns["NotifikasiDetail"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStockID = new global::System.Data.DataColumn("StockID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockID);
                this.columnStockName = new global::System.Data.DataColumn("StockName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockName);
                this.columnStockType = new global::System.Data.DataColumn("StockType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockType);
                this.columnScriptless = new global::System.Data.DataColumn("Scriptless", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScriptless);
                this.columnLot = new global::System.Data.DataColumn("Lot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLot);
                this.columnPreOpening = new global::System.Data.DataColumn("PreOpening", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreOpening);
                this.columnCurrencyID = new global::System.Data.DataColumn("CurrencyID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrencyID);
                this.columnStockOptionID = new global::System.Data.DataColumn("StockOptionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockOptionID);
                this.columnClosePrice = new global::System.Data.DataColumn("ClosePrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClosePrice);
                this.columnLiquidity = new global::System.Data.DataColumn("Liquidity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLiquidity);
                this.columnHairCut = new global::System.Data.DataColumn("HairCut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHairCut);
                this.columnIncomeTax = new global::System.Data.DataColumn("IncomeTax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncomeTax);
                this.columnMinimumStep = new global::System.Data.DataColumn("MinimumStep", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumStep);
                this.columnMargin = new global::System.Data.DataColumn("Margin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMargin);
                this.columnShortSell = new global::System.Data.DataColumn("ShortSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortSell);
                this.columnRecord = new global::System.Data.DataColumn("Record", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecord);
                this.columnRecordRow = new global::System.Data.DataColumn("RecordRow", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordRow);
                this.columnSuspendBuy = new global::System.Data.DataColumn("SuspendBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuspendBuy);
                this.columnSuspendSell = new global::System.Data.DataColumn("SuspendSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuspendSell);
                this.columnVersionRevision = new global::System.Data.DataColumn("VersionRevision", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersionRevision);
                this.columnSectorID = new global::System.Data.DataColumn("SectorID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectorID);
                this.columnMarginHaircut = new global::System.Data.DataColumn("MarginHaircut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginHaircut);
                this.columnRegProductLimit = new global::System.Data.DataColumn("RegProductLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegProductLimit);
                this.columnMarginProductLimit = new global::System.Data.DataColumn("MarginProductLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginProductLimit);
                this.columnInstProductLimit = new global::System.Data.DataColumn("InstProductLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstProductLimit);
                this.columnRegMultiplier = new global::System.Data.DataColumn("RegMultiplier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegMultiplier);
                this.columnOTMultiplier = new global::System.Data.DataColumn("OTMultiplier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOTMultiplier);
                this.columnStockCategory = new global::System.Data.DataColumn("StockCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockCategory);
                this.columnMarketId = new global::System.Data.DataColumn("MarketId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketId);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnRemarks2 = new global::System.Data.DataColumn("Remarks2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks2);
                this.columnIsSyariah = new global::System.Data.DataColumn("IsSyariah", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSyariah);
                this.columnExercisePrice = new global::System.Data.DataColumn("ExercisePrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExercisePrice);
                this.columnMarginPlus = new global::System.Data.DataColumn("MarginPlus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginPlus);
                this.columnMinimumTopUp = new global::System.Data.DataColumn("MinimumTopUp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumTopUp);
                this.columnMinimumSubscribes = new global::System.Data.DataColumn("MinimumSubscribes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumSubscribes);
                this.columnNotifikasi = new global::System.Data.DataColumn("Notifikasi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotifikasi);
                this.columnNotifikasiDetail = new global::System.Data.DataColumn("NotifikasiDetail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotifikasiDetail);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnStockID}, true));
                this.columnStockID.AllowDBNull = false;
                this.columnStockID.Unique = true;
                this.columnStockID.DefaultValue = ((object)("0"));
                this.columnScriptless.DefaultValue = ((object)("1"));
                this.columnLot.DefaultValue = ((object)("0"));
                this.columnPreOpening.DefaultValue = ((object)("1"));
                this.columnCurrencyID.DefaultValue = "IDR";
                this.columnClosePrice.DefaultValue = ((object)("0"));
                this.columnLiquidity.DefaultValue = ((object)("0"));
                this.columnHairCut.DefaultValue = ((object)("0"));
                this.columnIncomeTax.DefaultValue = ((object)("0"));
                this.columnMinimumStep.DefaultValue = ((object)("0"));
                this.columnMargin.DefaultValue = ((object)("1"));
                this.columnShortSell.DefaultValue = ((object)("1"));
                this.columnRecord.DefaultValue = ((object)("0"));
                this.columnRecordRow.DefaultValue = ((object)("0"));
                this.columnVersionRevision.DefaultValue = ((object)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockRow NewStockRow() {
                return ((StockRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StockRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StockRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StockRowChangedEvent != null)) {
                    this.StockRowChangedEvent(this, new StockRowChangeEvent(((StockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StockRowChangingEvent != null)) {
                    this.StockRowChangingEvent(this, new StockRowChangeEvent(((StockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StockRowDeletedEvent != null)) {
                    this.StockRowDeletedEvent(this, new StockRowChangeEvent(((StockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StockRowDeletingEvent != null)) {
                    this.StockRowDeletingEvent(this, new StockRowChangeEvent(((StockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStockRow(StockRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                S21DSet ds = new S21DSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "StockDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RTUserDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnUserID;

            private global::System.Data.DataColumn columnAsSales;

            private global::System.Data.DataColumn columnAsDealer;

            private global::System.Data.DataColumn columnAsController;

            private global::System.Data.DataColumn columnAsClient;

            private global::System.Data.DataColumn columnExpPass;

            private global::System.Data.DataColumn columnUserTradeLimit;

            private global::System.Data.DataColumn columnApproveLimit;

            private global::System.Data.DataColumn columnOrderEntryBuy;

            private global::System.Data.DataColumn columnOrderEntrySell;

            private global::System.Data.DataColumn columnOrderAdvertisingBuy;

            private global::System.Data.DataColumn columnOrderAdvertisingSell;

            private global::System.Data.DataColumn columnOrderNegDealInput;

            private global::System.Data.DataColumn columnOrderNegDealConfirm;

            private global::System.Data.DataColumn columnOrderNegDealTS;

            private global::System.Data.DataColumn columnAmmendOrderBuy;

            private global::System.Data.DataColumn columnAmmendOrderSell;

            private global::System.Data.DataColumn columnWithdrawOrder;

            private global::System.Data.DataColumn columnApproveOrder;

            private global::System.Data.DataColumn columnAmmendRTOrderBuy;

            private global::System.Data.DataColumn columnAmmendRTOrderSell;

            private global::System.Data.DataColumn columnWithdrawRTOrder;

            private global::System.Data.DataColumn columnViewRTOrder;

            private global::System.Data.DataColumn columnViewRTNegDeal;

            private global::System.Data.DataColumn columnViewRTTrade;

            private global::System.Data.DataColumn columnSplitOrderBuy;

            private global::System.Data.DataColumn columnSplitOrderSell;

            private global::System.Data.DataColumn columnPrefixClientID;

            private global::System.Data.DataColumn columnWorkspace;

            private RTUserRowChangeEventHandler RTUserRowChangingEvent;

            private RTUserRowChangeEventHandler RTUserRowChangedEvent;

            private RTUserRowChangeEventHandler RTUserRowDeletingEvent;

            private RTUserRowChangeEventHandler RTUserRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RTUserDataTable() {
                this.TableName = "RTUser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RTUserDataTable(global::System.Data.DataTable table) {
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
            protected RTUserDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AsSalesColumn {
                get {
                    return this.columnAsSales;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AsDealerColumn {
                get {
                    return this.columnAsDealer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AsControllerColumn {
                get {
                    return this.columnAsController;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AsClientColumn {
                get {
                    return this.columnAsClient;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExpPassColumn {
                get {
                    return this.columnExpPass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserTradeLimitColumn {
                get {
                    return this.columnUserTradeLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApproveLimitColumn {
                get {
                    return this.columnApproveLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderEntryBuyColumn {
                get {
                    return this.columnOrderEntryBuy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderEntrySellColumn {
                get {
                    return this.columnOrderEntrySell;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderAdvertisingBuyColumn {
                get {
                    return this.columnOrderAdvertisingBuy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderAdvertisingSellColumn {
                get {
                    return this.columnOrderAdvertisingSell;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderNegDealInputColumn {
                get {
                    return this.columnOrderNegDealInput;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderNegDealConfirmColumn {
                get {
                    return this.columnOrderNegDealConfirm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderNegDealTSColumn {
                get {
                    return this.columnOrderNegDealTS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmmendOrderBuyColumn {
                get {
                    return this.columnAmmendOrderBuy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmmendOrderSellColumn {
                get {
                    return this.columnAmmendOrderSell;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WithdrawOrderColumn {
                get {
                    return this.columnWithdrawOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApproveOrderColumn {
                get {
                    return this.columnApproveOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmmendRTOrderBuyColumn {
                get {
                    return this.columnAmmendRTOrderBuy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmmendRTOrderSellColumn {
                get {
                    return this.columnAmmendRTOrderSell;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WithdrawRTOrderColumn {
                get {
                    return this.columnWithdrawRTOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ViewRTOrderColumn {
                get {
                    return this.columnViewRTOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ViewRTNegDealColumn {
                get {
                    return this.columnViewRTNegDeal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ViewRTTradeColumn {
                get {
                    return this.columnViewRTTrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SplitOrderBuyColumn {
                get {
                    return this.columnSplitOrderBuy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SplitOrderSellColumn {
                get {
                    return this.columnSplitOrderSell;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrefixClientIDColumn {
                get {
                    return this.columnPrefixClientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkspaceColumn {
                get {
                    return this.columnWorkspace;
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
            public RTUserRow this[int index] {
                get {
                    return ((RTUserRow)(this.Rows[index]));
                }
            }
            
            public event RTUserRowChangeEventHandler RTUserRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RTUserRowChangingEvent = ((RTUserRowChangeEventHandler)(global::System.Delegate.Combine(this.RTUserRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RTUserRowChangingEvent = ((RTUserRowChangeEventHandler)(global::System.Delegate.Remove(this.RTUserRowChangingEvent, value)));
                }
            }
            
            public event RTUserRowChangeEventHandler RTUserRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RTUserRowChangedEvent = ((RTUserRowChangeEventHandler)(global::System.Delegate.Combine(this.RTUserRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RTUserRowChangedEvent = ((RTUserRowChangeEventHandler)(global::System.Delegate.Remove(this.RTUserRowChangedEvent, value)));
                }
            }
            
            public event RTUserRowChangeEventHandler RTUserRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RTUserRowDeletingEvent = ((RTUserRowChangeEventHandler)(global::System.Delegate.Combine(this.RTUserRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RTUserRowDeletingEvent = ((RTUserRowChangeEventHandler)(global::System.Delegate.Remove(this.RTUserRowDeletingEvent, value)));
                }
            }
            
            public event RTUserRowChangeEventHandler RTUserRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RTUserRowDeletedEvent = ((RTUserRowChangeEventHandler)(global::System.Delegate.Combine(this.RTUserRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RTUserRowDeletedEvent = ((RTUserRowChangeEventHandler)(global::System.Delegate.Remove(this.RTUserRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRTUserRow(RTUserRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RTUserRow AddRTUserRow(
                        string UserID, 
                        string AsSales, 
                        string AsDealer, 
                        string AsController, 
                        string AsClient, 
                        string ExpPass, 
                        string UserTradeLimit, 
                        string ApproveLimit, 
                        string OrderEntryBuy, 
                        string OrderEntrySell, 
                        string OrderAdvertisingBuy, 
                        string OrderAdvertisingSell, 
                        string OrderNegDealInput, 
                        string OrderNegDealConfirm, 
                        string OrderNegDealTS, 
                        string AmmendOrderBuy, 
                        string AmmendOrderSell, 
                        string WithdrawOrder, 
                        string ApproveOrder, 
                        string AmmendRTOrderBuy, 
                        string AmmendRTOrderSell, 
                        string WithdrawRTOrder, 
                        string ViewRTOrder, 
                        string ViewRTNegDeal, 
                        string ViewRTTrade, 
                        string SplitOrderBuy, 
                        string SplitOrderSell, 
                        string PrefixClientID, 
                        string Workspace) {
                RTUserRow rowRTUserRow = ((RTUserRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        UserID,
                        AsSales,
                        AsDealer,
                        AsController,
                        AsClient,
                        ExpPass,
                        UserTradeLimit,
                        ApproveLimit,
                        OrderEntryBuy,
                        OrderEntrySell,
                        OrderAdvertisingBuy,
                        OrderAdvertisingSell,
                        OrderNegDealInput,
                        OrderNegDealConfirm,
                        OrderNegDealTS,
                        AmmendOrderBuy,
                        AmmendOrderSell,
                        WithdrawOrder,
                        ApproveOrder,
                        AmmendRTOrderBuy,
                        AmmendRTOrderSell,
                        WithdrawRTOrder,
                        ViewRTOrder,
                        ViewRTNegDeal,
                        ViewRTTrade,
                        SplitOrderBuy,
                        SplitOrderSell,
                        PrefixClientID,
                        Workspace};
                rowRTUserRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRTUserRow);
                return rowRTUserRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RTUserRow FindByUserID(string UserID) {
                return ((RTUserRow)(this.Rows.Find(new object[] {
                            UserID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RTUserDataTable cln = ((RTUserDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RTUserDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUserID = base.Columns["UserID"];
                this.columnAsSales = base.Columns["AsSales"];
                this.columnAsDealer = base.Columns["AsDealer"];
                this.columnAsController = base.Columns["AsController"];
                this.columnAsClient = base.Columns["AsClient"];
                this.columnExpPass = base.Columns["ExpPass"];
                this.columnUserTradeLimit = base.Columns["UserTradeLimit"];
                this.columnApproveLimit = base.Columns["ApproveLimit"];
                this.columnOrderEntryBuy = base.Columns["OrderEntryBuy"];
                this.columnOrderEntrySell = base.Columns["OrderEntrySell"];
                this.columnOrderAdvertisingBuy = base.Columns["OrderAdvertisingBuy"];
                this.columnOrderAdvertisingSell = base.Columns["OrderAdvertisingSell"];
                this.columnOrderNegDealInput = base.Columns["OrderNegDealInput"];
                this.columnOrderNegDealConfirm = base.Columns["OrderNegDealConfirm"];
                this.columnOrderNegDealTS = base.Columns["OrderNegDealTS"];
                this.columnAmmendOrderBuy = base.Columns["AmmendOrderBuy"];
                this.columnAmmendOrderSell = base.Columns["AmmendOrderSell"];
                this.columnWithdrawOrder = base.Columns["WithdrawOrder"];
                this.columnApproveOrder = base.Columns["ApproveOrder"];
                this.columnAmmendRTOrderBuy = base.Columns["AmmendRTOrderBuy"];
                this.columnAmmendRTOrderSell = base.Columns["AmmendRTOrderSell"];
                this.columnWithdrawRTOrder = base.Columns["WithdrawRTOrder"];
                this.columnViewRTOrder = base.Columns["ViewRTOrder"];
                this.columnViewRTNegDeal = base.Columns["ViewRTNegDeal"];
                this.columnViewRTTrade = base.Columns["ViewRTTrade"];
                this.columnSplitOrderBuy = base.Columns["SplitOrderBuy"];
                this.columnSplitOrderSell = base.Columns["SplitOrderSell"];
                this.columnPrefixClientID = base.Columns["PrefixClientID"];
                this.columnWorkspace = base.Columns["Workspace"];
            }
        }
    }
}
#pragma warning restore 1591
