/*
 * Shows forex quotes in a grid bound to a form-local dataset. On load it builds a quoted code list
 * from Program.ListForex, restores the grid layout from Forex.gxl, subscribes to quotes and starts
 * a one-second timer. Each tick copies the matching Quote rows from the shared
 * Program.DSetTALRANIA into the local table, replacing rows whose ArrivalSequence has changed. On
 * close it drops quote interest for each listed code and saves the layout back to Forex.gxl.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.Net.Data;
using TALRANIA.Net;
using TALRANIA.Net.Data.S21DSetTableAdapters;
using TALRANIA.ProtocolFraming.IqpFraming;
namespace TALRANIA.Net.FormChild
{
    public partial class Form802 : System.Windows.Forms.Form
    {
        #region " Property "

        /// <summary>
        /// Filter list such as 'USD','EUR'. It is empty when ListForex is empty, and then both the
        /// transfer and the subscribe step return at once.
        /// </summary>
        private String _ForexIndexString;
        public Form802()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a subscription for one stock code with nine quote fields, frames it with the
        /// shared IQPlus framing, encodes it as UTF-8 and sends it through Program.AllComm.
        /// </summary>
        static void send_quote_subscribtion(string StockCodeA)
        {
            TALRANIA.ProtocolFraming.IqpFraming.IqpProtocolFraming IqpFraming = Program.IqpInfoComm.IQPlusFraming;
            TALRANIA.ProtocolFraming.IqpFraming.SubscribtionFrameData SubscriptionData = new TALRANIA.ProtocolFraming.IqpFraming.SubscribtionFrameData();


            SubscriptionData.Clear();
            SubscriptionData.SubscribeStock(StockCodeA);
            SubscriptionData.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.QFIC_MaximumPrice);
            SubscriptionData.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.QFIC_MinimumPrice);
            SubscriptionData.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.QFIC_AverageTradePrice);
            SubscriptionData.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.QFIC_PreviousClosingPrice);
            SubscriptionData.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.QFIC_Began);
            SubscriptionData.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.QFIC_NetForeignPurchase);
            SubscriptionData.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.QFIC_NumberOfRepeatedAdvanceInformation);
            SubscriptionData.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.QFIC_ExpirationDate);
            SubscriptionData.SubscribeField(TALRANIA.ProtocolFraming.IqpFraming.EnumQuoteFieldIdCode.QFIC_ExercisePrice);

            Program.AllComm.SendDataIqp(Encoding.UTF8.GetBytes(IqpFraming.CreateFrame(SubscriptionData)));


        }
        #endregion
        private String ForexIndexString
        {
            get
            {
                return _ForexIndexString;
            }
            set
            {
                _ForexIndexString = value;
            }
        }
        /// <summary>
        /// Rebuilds the list from scratch. For ListForex {USD, EUR}, the first pass sees an empty
        /// string and gives 'USD', and the second appends to give 'USD','EUR'.
        /// </summary>
        private void getForexIndexString()
        {
            this._ForexIndexString = "";
            foreach (var v in Program.ListForex)
            {
                if (this._ForexIndexString.Trim() == "")
                {
                    this._ForexIndexString = this._ForexIndexString + "'" + v + "'";
                }
                else
                {
                    this._ForexIndexString = this._ForexIndexString + ",'" + v + "'";
                }
            }
        }
        /// <summary>
        /// Undoes the quote interest for every code in ListForex. This list is not the Forex table
        /// rows that subscribe_data_quote registered.
        /// </summary>
        private void processDeinterestingOnQuote()
        {
            foreach (var v in Program.ListForex)
            {
                Program.IqpInfoComm.DeinterestingOnQuote(v);
            }


        }
        #region " Event Handler "
        private void frm802_Load(object sender, EventArgs e)
        {
            // This must run before subscribe_data_quote, which returns early while the string is
            // empty.
            getForexIndexString();
            this.grdxForex.GridEX1.ScrollBarWidth = 10;
            // FileMode.Open throws if Forex.gxl does not exist, and nothing here catches that.
            using (System.IO.FileStream File1Stream = new System.IO.FileStream(Program.LayoutsPath + "Forex.gxl", System.IO.FileMode.Open))
            {
                this.grdxForex.GridEXObject.LoadLayoutFile(File1Stream);
            }
            grdxForex.GridEXObject.RootTable.RemoveFilter();

            // DSetIndex points at the local s21DSet1 Quote table, which the timer keeps filling.
            grdxForex.DataSource = DSetIndex;
            subscribe_data_quote();
            // The timer starts only after binding and subscription are done.
            this.tmrTransferData.Enabled = true;

        }

        private void frm802_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FileMode.Create overwrites the saved layout, and the empty catch lets the form close
            // even if saving fails.
            processDeinterestingOnQuote();

            String nama = "Forex.gxl";
            try
            {
                using (System.IO.FileStream FileStream1 = new System.IO.FileStream(Program.LayoutsPath + nama, System.IO.FileMode.Create))
                {
                    this.grdxForex.GridEXObject.SaveLayoutFile(FileStream1);
                    FileStream1.Close();
                }
            }
            catch { }
        }
        #endregion

        private void frm802_Activated(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
        }


        /// <summary>
        /// Syncs the local Quote table in three passes. Example: the source has A(seq 5) and B, and
        /// the target has A(seq 4) and C. A changed, so the old A is deleted and the new A
        /// inserted. B is new, so it is inserted and subscribed. C is gone from the source, so it
        /// is deleted.
        /// </summary>
        private void transfer_data_quote()
        {
            if (ForexIndexString == "")
                return;
            S21DSet.QuoteRow[] drAry;
            S21DSet.QuoteRow[] drAry_Target;

            drAry = (S21DSet.QuoteRow[])Program.DSetTALRANIA.Quote.Select("Code in(" + ForexIndexString + ")");
            drAry_Target = (S21DSet.QuoteRow[])s21DSet1.Quote.Select("Code in(" + ForexIndexString + ")");
            // When the source has none of the codes, the local table keeps its old rows.
            if (drAry == null) return;
            if (drAry.Length <= 0) return;


            List<S21DSet.QuoteRow> listForDelete = new List<S21DSet.QuoteRow>();
            List<S21DSet.QuoteRow> listForInsert = new List<S21DSet.QuoteRow>();
            //1. Seek data that Changed in Target Row From Source
            for (int x = 0; x < drAry.Length; x++)
            {
                for (int i = 0; i < drAry_Target.Length; i++)
                {
                    if (drAry_Target[i].Code == drAry[x].Code)
                    {
                        // A different ArrivalSequence means the quote was updated. The row is
                        // replaced whole, not edited in place.
                        if ((int)drAry[x]["ArrivalSequence"] != (int)drAry_Target[i]["ArrivalSequence"])
                        {
                            listForDelete.Add(drAry_Target[i]);
                            listForInsert.Add(drAry[x]);
                            break;
                        }
                    }
                }

            }

            //2. Seek Row Underlying in Source That Not in Destination
            for (int k = 0; k < drAry.Length; k++)
            {
                Boolean add = true;
                for (int l = 0; l < drAry_Target.Length; l++)
                {
                    if (drAry_Target[l].Code == drAry[k].Code)
                    {
                        add = false;
                        break;
                    }
                }
                if (add)
                {
                    listForInsert.Add(drAry[k]);
                    // The subscription is sent each time a code first appears in the local table.
                    send_quote_subscribtion(drAry[k].Code);
                }
            }

            //3. Delete Row That Not Found In Source
            for (int j = 0; j < drAry_Target.Length; j++)
            {
                Boolean delete = true;
                for (int m = 0; m < drAry.Length; m++)
                {

                    if (drAry[m].Code == drAry_Target[j].Code)
                    {
                        delete = false;
                        break;
                    }
                }
                if (delete)
                {
                    listForDelete.Add(drAry_Target[j]);
                }
            }


            // Removals run before imports because Code is the table key (FindByCode). Importing a
            // changed row while its old copy still exists would clash on that key.
            for (int y = 0; y < listForDelete.Count; y++)
            {
                s21DSet1.Quote.Rows.Remove(listForDelete[y]);
            }

            for (int z = 0; z < listForInsert.Count; z++)
            {
                s21DSet1.Quote.ImportRow(listForInsert[z]);
                // ListForexName is read at the code's index in ListForex, so the two arrays must
                // line up.
                s21DSet1.Quote.FindByCode(listForInsert[z].Code).Name = Program.ListForexName[Array.IndexOf(Program.ListForex, listForInsert[z].Code)];
            }






        }

        /// <summary>
        /// Registers interest in, and subscribes to, every row of the shared Forex table with a
        /// non-empty Code.
        /// </summary>
        private void subscribe_data_quote()
        {
            if (ForexIndexString == "")
                return;
            S21DSet.ForexRow[] drAry;
            drAry = (S21DSet.ForexRow[])Program.DSetTALRANIA.Forex.Select("Code<>''");

            if (drAry == null) return;
            if (drAry.Length <= 0) return;

            for (int i = 0; i < drAry.Length; i++)
            {
                Program.IqpInfoComm.InterestingOnQuote(drAry[i].Code);
                send_quote_subscribtion(drAry[i].Code);
            }


        }
        /// <summary>
        /// Runs the sync once per second (Interval 1000).
        /// </summary>
        private void tmrTransferData_Tick(object sender, EventArgs e)
        {
            transfer_data_quote();
        }

    }
}
