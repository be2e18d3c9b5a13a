#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OrderRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSelectedNull() {
                return this.IsNull(this.tableOrder.SelectedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSelectedNull() {
                this[this.tableOrder.SelectedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.tableOrder.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.tableOrder.AmountColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ClientRow : global::System.Data.DataRow {
            
            private ClientDataTable tableClient;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClientRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClient = ((ClientDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientID {
                get {
                    return ((string)(this[this.tableClient.ClientIDColumn]));
                }
                set {
                    this[this.tableClient.ClientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientName {
                get {
                    try {
                        return ((string)(this[this.tableClient.ClientNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClientName\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ClientNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientType {
                get {
                    try {
                        return ((string)(this[this.tableClient.ClientTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClientType\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ClientTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientCategory {
                get {
                    try {
                        return ((string)(this[this.tableClient.ClientCategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClientCategory\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ClientCategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Group {
                get {
                    try {
                        return ((string)(this[this.tableClient.GroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Group\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.GroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupID {
                get {
                    try {
                        return ((string)(this[this.tableClient.GroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupID\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.GroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nationality {
                get {
                    try {
                        return ((string)(this[this.tableClient.NationalityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nationality\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.NationalityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Afiliated {
                get {
                    try {
                        return ((string)(this[this.tableClient.AfiliatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Afiliated\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.AfiliatedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OfficeID {
                get {
                    try {
                        return ((string)(this[this.tableClient.OfficeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OfficeID\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.OfficeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesPersonID {
                get {
                    try {
                        return ((string)(this[this.tableClient.SalesPersonIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesPersonID\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.SalesPersonIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Void {
                get {
                    try {
                        return ((string)(this[this.tableClient.VoidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Void\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.VoidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Suspend {
                get {
                    try {
                        return ((string)(this[this.tableClient.SuspendColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Suspend\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.SuspendColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FullSubscribed {
                get {
                    try {
                        return ((string)(this[this.tableClient.FullSubscribedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FullSubscribed\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.FullSubscribedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NoSubscribed {
                get {
                    try {
                        return ((string)(this[this.tableClient.NoSubscribedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoSubscribed\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.NoSubscribedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tplus {
                get {
                    try {
                        return ((string)(this[this.tableClient.TplusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tplus\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.TplusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreditLimit {
                get {
                    try {
                        return ((string)(this[this.tableClient.CreditLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreditLimit\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.CreditLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxCreditLimit {
                get {
                    try {
                        return ((string)(this[this.tableClient.MaxCreditLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxCreditLimit\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.MaxCreditLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinCreditLimit {
                get {
                    try {
                        return ((string)(this[this.tableClient.MinCreditLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinCreditLimit\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.MinCreditLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CashMargin {
                get {
                    try {
                        return ((string)(this[this.tableClient.CashMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CashMargin\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.CashMarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockMargin {
                get {
                    try {
                        return ((string)(this[this.tableClient.StockMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockMargin\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.StockMarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarginRatio {
                get {
                    try {
                        return ((string)(this[this.tableClient.MarginRatioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarginRatio\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.MarginRatioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TopUpRatio {
                get {
                    try {
                        return ((string)(this[this.tableClient.TopUpRatioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TopUpRatio\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.TopUpRatioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ForceSellRatio {
                get {
                    try {
                        return ((string)(this[this.tableClient.ForceSellRatioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ForceSellRatio\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ForceSellRatioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CollateralLimit {
                get {
                    try {
                        return ((string)(this[this.tableClient.CollateralLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CollateralLimit\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.CollateralLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShortLimit {
                get {
                    try {
                        return ((string)(this[this.tableClient.ShortLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShortLimit\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ShortLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyCommissionPercent {
                get {
                    try {
                        return ((string)(this[this.tableClient.BuyCommissionPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuyCommissionPercent\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.BuyCommissionPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SellCommissionPercent {
                get {
                    try {
                        return ((string)(this[this.tableClient.SellCommissionPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SellCommissionPercent\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.SellCommissionPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NoApprove {
                get {
                    try {
                        return ((string)(this[this.tableClient.NoApproveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoApprove\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.NoApproveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShortSellStockOnly {
                get {
                    try {
                        return ((string)(this[this.tableClient.ShortSellStockOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShortSellStockOnly\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ShortSellStockOnlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarginStockOnly {
                get {
                    try {
                        return ((string)(this[this.tableClient.MarginStockOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarginStockOnly\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.MarginStockOnlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyApproveMethod {
                get {
                    try {
                        return ((string)(this[this.tableClient.BuyApproveMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuyApproveMethod\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.BuyApproveMethodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SellApproveMethod {
                get {
                    try {
                        return ((string)(this[this.tableClient.SellApproveMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SellApproveMethod\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.SellApproveMethodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientIDReguler {
                get {
                    try {
                        return ((string)(this[this.tableClient.ClientIDRegulerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClientIDReguler\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ClientIDRegulerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Record {
                get {
                    try {
                        return ((string)(this[this.tableClient.RecordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Record\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.RecordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SuspendBuy {
                get {
                    try {
                        return ((string)(this[this.tableClient.SuspendBuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SuspendBuy\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.SuspendBuyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SuspendSell {
                get {
                    try {
                        return ((string)(this[this.tableClient.SuspendSellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SuspendSell\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.SuspendSellColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DealerID {
                get {
                    try {
                        return ((string)(this[this.tableClient.DealerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DealerID\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.DealerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ControllerID {
                get {
                    try {
                        return ((string)(this[this.tableClient.ControllerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControllerID\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ControllerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ComplianceID {
                get {
                    try {
                        return ((string)(this[this.tableClient.ComplianceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ComplianceID\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ComplianceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone {
                get {
                    try {
                        return ((string)(this[this.tableClient.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Phone\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.PhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax {
                get {
                    try {
                        return ((string)(this[this.tableClient.FaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fax\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.FaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cellular {
                get {
                    try {
                        return ((string)(this[this.tableClient.CellularColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cellular\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.CellularColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tableClient.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClientNameNull() {
                return this.IsNull(this.tableClient.ClientNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClientNameNull() {
                this[this.tableClient.ClientNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClientTypeNull() {
                return this.IsNull(this.tableClient.ClientTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClientTypeNull() {
                this[this.tableClient.ClientTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClientCategoryNull() {
                return this.IsNull(this.tableClient.ClientCategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClientCategoryNull() {
                this[this.tableClient.ClientCategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupNull() {
                return this.IsNull(this.tableClient.GroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupNull() {
                this[this.tableClient.GroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupIDNull() {
                return this.IsNull(this.tableClient.GroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupIDNull() {
                this[this.tableClient.GroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNationalityNull() {
                return this.IsNull(this.tableClient.NationalityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNationalityNull() {
                this[this.tableClient.NationalityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAfiliatedNull() {
                return this.IsNull(this.tableClient.AfiliatedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAfiliatedNull() {
                this[this.tableClient.AfiliatedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOfficeIDNull() {
                return this.IsNull(this.tableClient.OfficeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOfficeIDNull() {
                this[this.tableClient.OfficeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesPersonIDNull() {
                return this.IsNull(this.tableClient.SalesPersonIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesPersonIDNull() {
                this[this.tableClient.SalesPersonIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVoidNull() {
                return this.IsNull(this.tableClient.VoidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVoidNull() {
                this[this.tableClient.VoidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuspendNull() {
                return this.IsNull(this.tableClient.SuspendColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuspendNull() {
                this[this.tableClient.SuspendColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFullSubscribedNull() {
                return this.IsNull(this.tableClient.FullSubscribedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFullSubscribedNull() {
                this[this.tableClient.FullSubscribedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoSubscribedNull() {
                return this.IsNull(this.tableClient.NoSubscribedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoSubscribedNull() {
                this[this.tableClient.NoSubscribedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTplusNull() {
                return this.IsNull(this.tableClient.TplusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTplusNull() {
                this[this.tableClient.TplusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditLimitNull() {
                return this.IsNull(this.tableClient.CreditLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditLimitNull() {
                this[this.tableClient.CreditLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxCreditLimitNull() {
                return this.IsNull(this.tableClient.MaxCreditLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxCreditLimitNull() {
                this[this.tableClient.MaxCreditLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinCreditLimitNull() {
                return this.IsNull(this.tableClient.MinCreditLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinCreditLimitNull() {
                this[this.tableClient.MinCreditLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCashMarginNull() {
                return this.IsNull(this.tableClient.CashMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCashMarginNull() {
                this[this.tableClient.CashMarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockMarginNull() {
                return this.IsNull(this.tableClient.StockMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockMarginNull() {
                this[this.tableClient.StockMarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarginRatioNull() {
                return this.IsNull(this.tableClient.MarginRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarginRatioNull() {
                this[this.tableClient.MarginRatioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTopUpRatioNull() {
                return this.IsNull(this.tableClient.TopUpRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTopUpRatioNull() {
                this[this.tableClient.TopUpRatioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsForceSellRatioNull() {
                return this.IsNull(this.tableClient.ForceSellRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetForceSellRatioNull() {
                this[this.tableClient.ForceSellRatioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCollateralLimitNull() {
                return this.IsNull(this.tableClient.CollateralLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCollateralLimitNull() {
                this[this.tableClient.CollateralLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShortLimitNull() {
                return this.IsNull(this.tableClient.ShortLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShortLimitNull() {
                this[this.tableClient.ShortLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyCommissionPercentNull() {
                return this.IsNull(this.tableClient.BuyCommissionPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyCommissionPercentNull() {
                this[this.tableClient.BuyCommissionPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSellCommissionPercentNull() {
                return this.IsNull(this.tableClient.SellCommissionPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSellCommissionPercentNull() {
                this[this.tableClient.SellCommissionPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoApproveNull() {
                return this.IsNull(this.tableClient.NoApproveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoApproveNull() {
                this[this.tableClient.NoApproveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShortSellStockOnlyNull() {
                return this.IsNull(this.tableClient.ShortSellStockOnlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShortSellStockOnlyNull() {
                this[this.tableClient.ShortSellStockOnlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarginStockOnlyNull() {
                return this.IsNull(this.tableClient.MarginStockOnlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarginStockOnlyNull() {
                this[this.tableClient.MarginStockOnlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyApproveMethodNull() {
                return this.IsNull(this.tableClient.BuyApproveMethodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyApproveMethodNull() {
                this[this.tableClient.BuyApproveMethodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSellApproveMethodNull() {
                return this.IsNull(this.tableClient.SellApproveMethodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSellApproveMethodNull() {
                this[this.tableClient.SellApproveMethodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClientIDRegulerNull() {
                return this.IsNull(this.tableClient.ClientIDRegulerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClientIDRegulerNull() {
                this[this.tableClient.ClientIDRegulerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordNull() {
                return this.IsNull(this.tableClient.RecordColumn);
            }
        }
    }
}

#pragma warning restore 1591
