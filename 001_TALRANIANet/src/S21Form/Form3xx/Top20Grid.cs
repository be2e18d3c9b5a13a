/*
 * A typed DataSet with one table, Top20, whose rows come back as Top20Row, so callers read and
 * write columns through typed properties. A caller takes a detached row from NewTop20Row, sets its
 * properties, then hands it to AddTop20Row. The row joins the table only at that step. GetRowType
 * and NewRowFromBuilder make the table build Top20Row objects, and the cast in NewTop20Row depends
 * on them. Each property names its column by string, so renaming a column means changing both the
 * Columns.Add call and the property.
 */
using System;
using System.Data;

namespace TALRANIA.Net.S21Form.Form3xx
{
    /// <summary>
    /// The Top-20 windows' own data set (BaseFormTop20, Form307): table Top20, one ranked stock
    /// per row with the quote figures copied onto it. Top20Type is the ranking's letter.
    /// </summary>
    public class Top20Grid : DataSet
    {
        public Top20Grid()
        {
            this.DataSetName = "Top20Grid";
            // The Top20 property finds this table by the name "Top20" that its constructor passes
            // to DataTable. If no table of that name were present, the lookup would give null
            // rather than throw.
            this.Tables.Add(new Top20DataTable());
        }

        public Top20DataTable Top20
        {
            get { return (Top20DataTable)this.Tables["Top20"]; }
        }

        public class Top20DataTable : DataTable
        {
            public Top20DataTable() : base("Top20")
            {
                this.Columns.Add("Rank", typeof(int));
                this.Columns.Add("StockCode", typeof(string));
                this.Columns.Add("Name", typeof(string));
                this.Columns.Add("Volume", typeof(int));
                this.Columns.Add("Frequency", typeof(int));
                this.Columns.Add("LastPrice", typeof(int));
                this.Columns.Add("ClosePrice", typeof(int));
                this.Columns.Add("AveragePrice", typeof(double));
                this.Columns.Add("Change", typeof(int));
                // Value is the one long column. Get<long> unboxes the stored object, and an
                // unboxing cast must match the boxed type exactly. A column's type and its
                // property's type must therefore change together: an int column read through
                // Get<long> throws InvalidCastException.
                this.Columns.Add("Value", typeof(long));
                this.Columns.Add("ArrivalSequence", typeof(int));
                // These nine columns, all double, are appended in this order after
                // ArrivalSequence; Top20Type comes last.
                foreach (string column in new string[] { "BidLot", "BidVolume", "BidPrice", "OfferLot", "OfferVolume", "OfferPrice", "OpenPrice", "HighPrice", "LowPrice" })
                {
                    this.Columns.Add(column, typeof(double));
                }
                this.Columns.Add("Top20Type", typeof(string));
            }

            public Top20Row NewTop20Row()
            {
                // NewRow builds the row through NewRowFromBuilder, so it is always a Top20Row. It
                // carries the table's schema but is not in Rows until AddTop20Row.
                return (Top20Row)this.NewRow();
            }

            public void AddTop20Row(Top20Row row)
            {
                // DataTable.Rows.Add refuses a row that already belongs to a table, so each row
                // from NewTop20Row can be added once.
                this.Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                return typeof(Top20Row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Top20Row(builder);
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy create their new table through CreateInstance, so a copy is again
                // a Top20DataTable holding Top20Row rows.
                return new Top20DataTable();
            }
        }

        /// <summary>
        /// A ranked row holds only Rank, StockCode and Top20Type until its quote is copied on; an
        /// unset figure reads as 0 (or null text).
        /// </summary>
        public class Top20Row : DataRow
        {
            internal Top20Row(DataRowBuilder builder) : base(builder) { }

            T Get<T>(string column)
            {
                // A DBNull cell yields default(T): 0 for the numeric columns and null for the text
                // ones. An unset Volume and a real Volume of 0 therefore read the same. Any other
                // value is unboxed straight to T.
                return this.IsNull(column) ? default(T) : (T)this[column];
            }

            public int Rank { get { return Get<int>("Rank"); } set { this["Rank"] = value; } }
            public string StockCode { get { return Get<string>("StockCode"); } set { this["StockCode"] = value; } }
            public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
            public int Volume { get { return Get<int>("Volume"); } set { this["Volume"] = value; } }
            public int Frequency { get { return Get<int>("Frequency"); } set { this["Frequency"] = value; } }
            public int LastPrice { get { return Get<int>("LastPrice"); } set { this["LastPrice"] = value; } }
            public int ClosePrice { get { return Get<int>("ClosePrice"); } set { this["ClosePrice"] = value; } }
            public double AveragePrice { get { return Get<double>("AveragePrice"); } set { this["AveragePrice"] = value; } }
            public int Change { get { return Get<int>("Change"); } set { this["Change"] = value; } }
            public long Value { get { return Get<long>("Value"); } set { this["Value"] = value; } }
            public int ArrivalSequence { get { return Get<int>("ArrivalSequence"); } set { this["ArrivalSequence"] = value; } }
            public double BidLot { get { return Get<double>("BidLot"); } set { this["BidLot"] = value; } }
            public double BidVolume { get { return Get<double>("BidVolume"); } set { this["BidVolume"] = value; } }
            public double BidPrice { get { return Get<double>("BidPrice"); } set { this["BidPrice"] = value; } }
            public double OfferLot { get { return Get<double>("OfferLot"); } set { this["OfferLot"] = value; } }
            public double OfferVolume { get { return Get<double>("OfferVolume"); } set { this["OfferVolume"] = value; } }
            public double OfferPrice { get { return Get<double>("OfferPrice"); } set { this["OfferPrice"] = value; } }
            public double OpenPrice { get { return Get<double>("OpenPrice"); } set { this["OpenPrice"] = value; } }
            public double HighPrice { get { return Get<double>("HighPrice"); } set { this["HighPrice"] = value; } }
            public double LowPrice { get { return Get<double>("LowPrice"); } set { this["LowPrice"] = value; } }
            public string Top20Type { get { return Get<string>("Top20Type"); } set { this["Top20Type"] = value; } }
        }
    }
}
