#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        private QuoteDataTable tableQuote;
        
        private StockDataTable tableStock;
        
        private OrderDataTable tableOrder;
        
        private OrderBookDataTable tableOrderBook;
        
        private ClientDataTable tableClient;
        
        private Client_StockDataTable tableClient_Stock;
        
        private Client_CashDataTable tableClient_Cash;
        
        private BoardDataTable tableBoard;
        
        private BrokerDataTable tableBroker;
        
        private Top20DataTable tableTop20;
        
        private RT_TradeDataTable tableRT_Trade;
        
        private PriceFraksiDataTable tablePriceFraksi;
        
        private RTUserDataTable tableRTUser;
        
        private ForexDataTable tableForex;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public S21DSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected S21DSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                this.MergeTypedTables(ds);
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public QuoteDataTable Quote {
            get {
                return this.tableQuote;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StockDataTable Stock {
            get {
                return this.tableStock;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OrderDataTable Order {
            get {
                return this.tableOrder;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OrderBookDataTable OrderBook {
            get {
                return this.tableOrderBook;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ClientDataTable Client {
            get {
                return this.tableClient;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Client_StockDataTable Client_Stock {
            get {
                return this.tableClient_Stock;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Client_CashDataTable Client_Cash {
            get {
                return this.tableClient_Cash;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BoardDataTable Board {
            get {
                return this.tableBoard;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BrokerDataTable Broker {
            get {
                return this.tableBroker;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Top20DataTable Top20 {
            get {
                return this.tableTop20;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RT_TradeDataTable RT_Trade {
            get {
                return this.tableRT_Trade;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PriceFraksiDataTable PriceFraksi {
            get {
                return this.tablePriceFraksi;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RTUserDataTable RTUser {
            get {
                return this.tableRTUser;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ForexDataTable Forex {
            get {
                return this.tableForex;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            S21DSet cln = ((S21DSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                this.MergeTypedTables(ds);
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Takes the tables of an untyped copy as the typed tables of this data set, then its
        /// properties and rows. Shared by the serialization constructor and ReadXmlSerializable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void MergeTypedTables(global::System.Data.DataSet ds) {
            if ((ds.Tables["Quote"] != null)) {
                base.Tables.Add(new QuoteDataTable(ds.Tables["Quote"]));
            }
            if ((ds.Tables["Stock"] != null)) {
                base.Tables.Add(new StockDataTable(ds.Tables["Stock"]));
            }
            if ((ds.Tables["Order"] != null)) {
                base.Tables.Add(new OrderDataTable(ds.Tables["Order"]));
            }
            if ((ds.Tables["OrderBook"] != null)) {
                base.Tables.Add(new OrderBookDataTable(ds.Tables["OrderBook"]));
            }
            if ((ds.Tables["Client"] != null)) {
                base.Tables.Add(new ClientDataTable(ds.Tables["Client"]));
            }
            if ((ds.Tables["Client_Stock"] != null)) {
                base.Tables.Add(new Client_StockDataTable(ds.Tables["Client_Stock"]));
            }
            if ((ds.Tables["Client_Cash"] != null)) {
                base.Tables.Add(new Client_CashDataTable(ds.Tables["Client_Cash"]));
            }
            if ((ds.Tables["Board"] != null)) {
                base.Tables.Add(new BoardDataTable(ds.Tables["Board"]));
            }
            if ((ds.Tables["Broker"] != null)) {
                base.Tables.Add(new BrokerDataTable(ds.Tables["Broker"]));
            }
            if ((ds.Tables["Top20"] != null)) {
                base.Tables.Add(new Top20DataTable(ds.Tables["Top20"]));
            }
            if ((ds.Tables["RT_Trade"] != null)) {
                base.Tables.Add(new RT_TradeDataTable(ds.Tables["RT_Trade"]));
            }
            if ((ds.Tables["PriceFraksi"] != null)) {
                base.Tables.Add(new PriceFraksiDataTable(ds.Tables["PriceFraksi"]));
            }
            if ((ds.Tables["RTUser"] != null)) {
                base.Tables.Add(new RTUserDataTable(ds.Tables["RTUser"]));
            }
            if ((ds.Tables["Forex"] != null)) {
                base.Tables.Add(new ForexDataTable(ds.Tables["Forex"]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableQuote = ((QuoteDataTable)(base.Tables["Quote"]));
            this.tableStock = ((StockDataTable)(base.Tables["Stock"]));
            this.tableOrder = ((OrderDataTable)(base.Tables["Order"]));
            this.tableOrderBook = ((OrderBookDataTable)(base.Tables["OrderBook"]));
            this.tableClient = ((ClientDataTable)(base.Tables["Client"]));
            this.tableClient_Stock = ((Client_StockDataTable)(base.Tables["Client_Stock"]));
            this.tableClient_Cash = ((Client_CashDataTable)(base.Tables["Client_Cash"]));
            this.tableBoard = ((BoardDataTable)(base.Tables["Board"]));
            this.tableBroker = ((BrokerDataTable)(base.Tables["Broker"]));
            this.tableTop20 = ((Top20DataTable)(base.Tables["Top20"]));
            this.tableRT_Trade = ((RT_TradeDataTable)(base.Tables["RT_Trade"]));
            this.tablePriceFraksi = ((PriceFraksiDataTable)(base.Tables["PriceFraksi"]));
            this.tableRTUser = ((RTUserDataTable)(base.Tables["RTUser"]));
            this.tableForex = ((ForexDataTable)(base.Tables["Forex"]));
            if ((initTable == true)) {
                if ((this.tableQuote != null)) {
                    this.tableQuote.InitVars();
                }
                if ((this.tableStock != null)) {
                    this.tableStock.InitVars();
                }
                if ((this.tableOrder != null)) {
                    this.tableOrder.InitVars();
                }
                if ((this.tableOrderBook != null)) {
                    this.tableOrderBook.InitVars();
                }
                if ((this.tableClient != null)) {
                    this.tableClient.InitVars();
                }
                if ((this.tableClient_Stock != null)) {
                    this.tableClient_Stock.InitVars();
                }
                if ((this.tableClient_Cash != null)) {
                    this.tableClient_Cash.InitVars();
                }
                if ((this.tableBoard != null)) {
                    this.tableBoard.InitVars();
                }
                if ((this.tableBroker != null)) {
                    this.tableBroker.InitVars();
                }
                if ((this.tableTop20 != null)) {
                    this.tableTop20.InitVars();
                }
                if ((this.tableRT_Trade != null)) {
                    this.tableRT_Trade.InitVars();
                }
                if ((this.tablePriceFraksi != null)) {
                    this.tablePriceFraksi.InitVars();
                }
                if ((this.tableRTUser != null)) {
                    this.tableRTUser.InitVars();
                }
                if ((this.tableForex != null)) {
                    this.tableForex.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "S21DSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/S21DSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableQuote = new QuoteDataTable();
            base.Tables.Add(this.tableQuote);
            this.tableStock = new StockDataTable();
            base.Tables.Add(this.tableStock);
            this.tableOrder = new OrderDataTable();
            base.Tables.Add(this.tableOrder);
            this.tableOrderBook = new OrderBookDataTable();
            base.Tables.Add(this.tableOrderBook);
            this.tableClient = new ClientDataTable();
            base.Tables.Add(this.tableClient);
            this.tableClient_Stock = new Client_StockDataTable();
            base.Tables.Add(this.tableClient_Stock);
            this.tableClient_Cash = new Client_CashDataTable();
            base.Tables.Add(this.tableClient_Cash);
            this.tableBoard = new BoardDataTable();
            base.Tables.Add(this.tableBoard);
            this.tableBroker = new BrokerDataTable();
            base.Tables.Add(this.tableBroker);
            this.tableTop20 = new Top20DataTable();
            base.Tables.Add(this.tableTop20);
            this.tableRT_Trade = new RT_TradeDataTable();
            base.Tables.Add(this.tableRT_Trade);
            this.tablePriceFraksi = new PriceFraksiDataTable();
            base.Tables.Add(this.tablePriceFraksi);
            this.tableRTUser = new RTUserDataTable();
            base.Tables.Add(this.tableRTUser);
            this.tableForex = new ForexDataTable();
            base.Tables.Add(this.tableForex);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeQuote() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStock() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeOrder() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeOrderBook() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeClient() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeClient_Stock() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeClient_Cash() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBoard() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBroker() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTop20() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRT_Trade() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePriceFraksi() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRTUser() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeForex() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            S21DSet ds = new S21DSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            AddSchemaOnce(xs, ds.GetSchemaSerializable());
            return type;
        }
        
        /// <summary>
        /// The body every table's GetTypedTableSchema shares: a diffgram type that names the table
        /// class, with the data set's schema added to the set once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs, string tableTypeName) {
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
            attribute2.FixedValue = tableTypeName;
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            AddSchemaOnce(xs, ds.GetSchemaSerializable());
            return type;
        }
        
        /// <summary>
        /// Adds the schema to the set unless a byte-equal schema with its target namespace is
        /// already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void AddSchemaOnce(global::System.Xml.Schema.XmlSchemaSet xs, global::System.Xml.Schema.XmlSchema dsSchema) {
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
                                return;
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
        }
    }
}

#pragma warning restore 1591
