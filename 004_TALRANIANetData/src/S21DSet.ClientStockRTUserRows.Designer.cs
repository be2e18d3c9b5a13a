#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
     public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
         
                
        public partial class ClientRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordNull() {
                this[this.tableClient.RecordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuspendBuyNull() {
                return this.IsNull(this.tableClient.SuspendBuyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuspendBuyNull() {
                this[this.tableClient.SuspendBuyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuspendSellNull() {
                return this.IsNull(this.tableClient.SuspendSellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuspendSellNull() {
                this[this.tableClient.SuspendSellColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDealerIDNull() {
                return this.IsNull(this.tableClient.DealerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDealerIDNull() {
                this[this.tableClient.DealerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsControllerIDNull() {
                return this.IsNull(this.tableClient.ControllerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetControllerIDNull() {
                this[this.tableClient.ControllerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComplianceIDNull() {
                return this.IsNull(this.tableClient.ComplianceIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComplianceIDNull() {
                this[this.tableClient.ComplianceIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNull() {
                return this.IsNull(this.tableClient.PhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNull() {
                this[this.tableClient.PhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNull() {
                return this.IsNull(this.tableClient.FaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNull() {
                this[this.tableClient.FaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCellularNull() {
                return this.IsNull(this.tableClient.CellularColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCellularNull() {
                this[this.tableClient.CellularColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tableClient.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tableClient.EmailColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class StockRow : global::System.Data.DataRow {
            
            private StockDataTable tableStock;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStock = ((StockDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockID {
                get {
                    return ((string)(this[this.tableStock.StockIDColumn]));
                }
                set {
                    this[this.tableStock.StockIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockName {
                get {
                    try {
                        return ((string)(this[this.tableStock.StockNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockName\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.StockNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockType {
                get {
                    try {
                        return ((string)(this[this.tableStock.StockTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockType\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.StockTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Scriptless {
                get {
                    try {
                        return ((string)(this[this.tableStock.ScriptlessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Scriptless\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.ScriptlessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lot {
                get {
                    try {
                        return ((string)(this[this.tableStock.LotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lot\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.LotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreOpening {
                get {
                    try {
                        return ((string)(this[this.tableStock.PreOpeningColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreOpening\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.PreOpeningColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrencyID {
                get {
                    try {
                        return ((string)(this[this.tableStock.CurrencyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrencyID\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.CurrencyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockOptionID {
                get {
                    try {
                        return ((string)(this[this.tableStock.StockOptionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockOptionID\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.StockOptionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClosePrice {
                get {
                    try {
                        return ((string)(this[this.tableStock.ClosePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClosePrice\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.ClosePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Liquidity {
                get {
                    try {
                        return ((string)(this[this.tableStock.LiquidityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Liquidity\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.LiquidityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HairCut {
                get {
                    try {
                        return ((string)(this[this.tableStock.HairCutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HairCut\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.HairCutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncomeTax {
                get {
                    try {
                        return ((string)(this[this.tableStock.IncomeTaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncomeTax\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.IncomeTaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumStep {
                get {
                    try {
                        return ((string)(this[this.tableStock.MinimumStepColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumStep\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.MinimumStepColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Margin {
                get {
                    try {
                        return ((string)(this[this.tableStock.MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Margin\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShortSell {
                get {
                    try {
                        return ((string)(this[this.tableStock.ShortSellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShortSell\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.ShortSellColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Record {
                get {
                    try {
                        return ((string)(this[this.tableStock.RecordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Record\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.RecordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecordRow {
                get {
                    try {
                        return ((string)(this[this.tableStock.RecordRowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RecordRow\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.RecordRowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SuspendBuy {
                get {
                    try {
                        return ((string)(this[this.tableStock.SuspendBuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SuspendBuy\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.SuspendBuyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SuspendSell {
                get {
                    try {
                        return ((string)(this[this.tableStock.SuspendSellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SuspendSell\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.SuspendSellColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VersionRevision {
                get {
                    try {
                        return ((int)(this[this.tableStock.VersionRevisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VersionRevision\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.VersionRevisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SectorID {
                get {
                    if ((this.IsSectorIDNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.SectorIDColumn]));
                    }
                }
                set {
                    this[this.tableStock.SectorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarginHaircut {
                get {
                    if ((this.IsMarginHaircutNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.MarginHaircutColumn]));
                    }
                }
                set {
                    this[this.tableStock.MarginHaircutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RegProductLimit {
                get {
                    if ((this.IsRegProductLimitNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.RegProductLimitColumn]));
                    }
                }
                set {
                    this[this.tableStock.RegProductLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarginProductLimit {
                get {
                    if ((this.IsMarginProductLimitNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.MarginProductLimitColumn]));
                    }
                }
                set {
                    this[this.tableStock.MarginProductLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InstProductLimit {
                get {
                    if ((this.IsInstProductLimitNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.InstProductLimitColumn]));
                    }
                }
                set {
                    this[this.tableStock.InstProductLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RegMultiplier {
                get {
                    if ((this.IsRegMultiplierNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.RegMultiplierColumn]));
                    }
                }
                set {
                    this[this.tableStock.RegMultiplierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OTMultiplier {
                get {
                    if ((this.IsOTMultiplierNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.OTMultiplierColumn]));
                    }
                }
                set {
                    this[this.tableStock.OTMultiplierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockCategory {
                get {
                    if ((this.IsStockCategoryNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.StockCategoryColumn]));
                    }
                }
                set {
                    this[this.tableStock.StockCategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketId {
                get {
                    if ((this.IsMarketIdNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.MarketIdColumn]));
                    }
                }
                set {
                    this[this.tableStock.MarketIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    if ((this.IsStatusNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.StatusColumn]));
                    }
                }
                set {
                    this[this.tableStock.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks2 {
                get {
                    if ((this.IsRemarks2Null() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.Remarks2Column]));
                    }
                }
                set {
                    this[this.tableStock.Remarks2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsSyariah {
                get {
                    if ((this.IsIsSyariahNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.IsSyariahColumn]));
                    }
                }
                set {
                    this[this.tableStock.IsSyariahColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExercisePrice {
                get {
                    if ((this.IsExercisePriceNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.ExercisePriceColumn]));
                    }
                }
                set {
                    this[this.tableStock.ExercisePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarginPlus {
                get {
                    if ((this.IsMarginPlusNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.MarginPlusColumn]));
                    }
                }
                set {
                    this[this.tableStock.MarginPlusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumTopUp {
                get {
                    if ((this.IsMinimumTopUpNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.MinimumTopUpColumn]));
                    }
                }
                set {
                    this[this.tableStock.MinimumTopUpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumSubscribes {
                get {
                    if ((this.IsMinimumSubscribesNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.MinimumSubscribesColumn]));
                    }
                }
                set {
                    this[this.tableStock.MinimumSubscribesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notifikasi {
                get {
                    if ((this.IsNotifikasiNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.NotifikasiColumn]));
                    }
                }
                set {
                    this[this.tableStock.NotifikasiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NotifikasiDetail {
                get {
                    if ((this.IsNotifikasiDetailNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.NotifikasiDetailColumn]));
                    }
                }
                set {
                    this[this.tableStock.NotifikasiDetailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockNameNull() {
                return this.IsNull(this.tableStock.StockNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockNameNull() {
                this[this.tableStock.StockNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockTypeNull() {
                return this.IsNull(this.tableStock.StockTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockTypeNull() {
                this[this.tableStock.StockTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScriptlessNull() {
                return this.IsNull(this.tableStock.ScriptlessColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScriptlessNull() {
                this[this.tableStock.ScriptlessColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotNull() {
                return this.IsNull(this.tableStock.LotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotNull() {
                this[this.tableStock.LotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreOpeningNull() {
                return this.IsNull(this.tableStock.PreOpeningColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreOpeningNull() {
                this[this.tableStock.PreOpeningColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrencyIDNull() {
                return this.IsNull(this.tableStock.CurrencyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrencyIDNull() {
                this[this.tableStock.CurrencyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockOptionIDNull() {
                return this.IsNull(this.tableStock.StockOptionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockOptionIDNull() {
                this[this.tableStock.StockOptionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClosePriceNull() {
                return this.IsNull(this.tableStock.ClosePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClosePriceNull() {
                this[this.tableStock.ClosePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLiquidityNull() {
                return this.IsNull(this.tableStock.LiquidityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLiquidityNull() {
                this[this.tableStock.LiquidityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHairCutNull() {
                return this.IsNull(this.tableStock.HairCutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHairCutNull() {
                this[this.tableStock.HairCutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncomeTaxNull() {
                return this.IsNull(this.tableStock.IncomeTaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncomeTaxNull() {
                this[this.tableStock.IncomeTaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumStepNull() {
                return this.IsNull(this.tableStock.MinimumStepColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumStepNull() {
                this[this.tableStock.MinimumStepColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarginNull() {
                return this.IsNull(this.tableStock.MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarginNull() {
                this[this.tableStock.MarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShortSellNull() {
                return this.IsNull(this.tableStock.ShortSellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShortSellNull() {
                this[this.tableStock.ShortSellColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordNull() {
                return this.IsNull(this.tableStock.RecordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordNull() {
                this[this.tableStock.RecordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordRowNull() {
                return this.IsNull(this.tableStock.RecordRowColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordRowNull() {
                this[this.tableStock.RecordRowColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuspendBuyNull() {
                return this.IsNull(this.tableStock.SuspendBuyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuspendBuyNull() {
                this[this.tableStock.SuspendBuyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuspendSellNull() {
                return this.IsNull(this.tableStock.SuspendSellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuspendSellNull() {
                this[this.tableStock.SuspendSellColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionRevisionNull() {
                return this.IsNull(this.tableStock.VersionRevisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionRevisionNull() {
                this[this.tableStock.VersionRevisionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSectorIDNull() {
                return this.IsNull(this.tableStock.SectorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSectorIDNull() {
                this[this.tableStock.SectorIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarginHaircutNull() {
                return this.IsNull(this.tableStock.MarginHaircutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarginHaircutNull() {
                this[this.tableStock.MarginHaircutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegProductLimitNull() {
                return this.IsNull(this.tableStock.RegProductLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegProductLimitNull() {
                this[this.tableStock.RegProductLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarginProductLimitNull() {
                return this.IsNull(this.tableStock.MarginProductLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarginProductLimitNull() {
                this[this.tableStock.MarginProductLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInstProductLimitNull() {
                return this.IsNull(this.tableStock.InstProductLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInstProductLimitNull() {
                this[this.tableStock.InstProductLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegMultiplierNull() {
                return this.IsNull(this.tableStock.RegMultiplierColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegMultiplierNull() {
                this[this.tableStock.RegMultiplierColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOTMultiplierNull() {
                return this.IsNull(this.tableStock.OTMultiplierColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOTMultiplierNull() {
                this[this.tableStock.OTMultiplierColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockCategoryNull() {
                return this.IsNull(this.tableStock.StockCategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockCategoryNull() {
                this[this.tableStock.StockCategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketIdNull() {
                return this.IsNull(this.tableStock.MarketIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketIdNull() {
                this[this.tableStock.MarketIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableStock.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableStock.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarks2Null() {
                return this.IsNull(this.tableStock.Remarks2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarks2Null() {
                this[this.tableStock.Remarks2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsSyariahNull() {
                return this.IsNull(this.tableStock.IsSyariahColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsSyariahNull() {
                this[this.tableStock.IsSyariahColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExercisePriceNull() {
                return this.IsNull(this.tableStock.ExercisePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExercisePriceNull() {
                this[this.tableStock.ExercisePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarginPlusNull() {
                return this.IsNull(this.tableStock.MarginPlusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarginPlusNull() {
                this[this.tableStock.MarginPlusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumTopUpNull() {
                return this.IsNull(this.tableStock.MinimumTopUpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumTopUpNull() {
                this[this.tableStock.MinimumTopUpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumSubscribesNull() {
                return this.IsNull(this.tableStock.MinimumSubscribesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumSubscribesNull() {
                this[this.tableStock.MinimumSubscribesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotifikasiNull() {
                return this.IsNull(this.tableStock.NotifikasiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotifikasiNull() {
                this[this.tableStock.NotifikasiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotifikasiDetailNull() {
                return this.IsNull(this.tableStock.NotifikasiDetailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotifikasiDetailNull() {
                this[this.tableStock.NotifikasiDetailColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RTUserRow : global::System.Data.DataRow {
            
            private RTUserDataTable tableRTUser;



            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RTUserRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRTUser = ((RTUserDataTable)(this.Table));
            }

        }
    }
}

#pragma warning restore 1591
