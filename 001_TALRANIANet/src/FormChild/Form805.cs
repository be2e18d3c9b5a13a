/*
 * All Brokers window that mirrors the shared quote rows of every broker into a local dataset bound
 * to its grid. Load restores the grid layout, builds BrokerIndexString (the quoted broker-ID list
 * used in every Select filter), subscribes to each broker's quotes and starts a 1000 ms timer.
 * Each tick and each btnRefresh click copies new or changed shared rows into s21DSet1.Quote and
 * drops rows that have vanished. Closing withdraws interest in each broker's quotes and saves the
 * layout back to the same file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using TALRANIA.Net.Data;
using TALRANIA.Net.Common;

using TALRANIA.LayoutTools;

using TALRANIA.ProtocolFraming.IqpFraming;
using System.IO;
using Newtonsoft.Json;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// All Broker
    /// </summary>
    public partial class Form805 : Form
    {
        #region Variable

        /// <summary>
        /// Quoted, comma-separated broker IDs such as 'AA','BB'. The string is empty until brokers
        /// exist, and both the transfer and the subscribe step return early while it is empty.
        /// </summary>
        private string _BrokerIndexString;

        public Form805()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Sends one subscription frame for a single code. The frame lists the code and the quote
        /// fields wanted, is built as a string by the shared framing object, is UTF-8 encoded and
        /// is sent over Program.AllComm. It is used for broker IDs at load and for codes that newly
        /// appear during transfer.
        /// </summary>
        private static void send_quote_subscribtion(string StockCodeA)
        {
            IqpProtocolFraming mProtocolFrame = Program.IqpInfoComm.IQPlusFraming;
            SubscribtionFrameData SubsData = new SubscribtionFrameData();

            SubsData.Clear();
            SubsData.SubscribeStock(StockCodeA);
            SubsData.SubscribeField(EnumQuoteFieldIdCode.Code);
            SubsData.SubscribeField(EnumQuoteFieldIdCode.Board);
            SubsData.SubscribeField(EnumQuoteFieldIdCode.Previous);
            SubsData.SubscribeField(EnumQuoteFieldIdCode.Open);
            SubsData.SubscribeField(EnumQuoteFieldIdCode.High);
            SubsData.SubscribeField(EnumQuoteFieldIdCode.Ask);
            SubsData.SubscribeField(EnumQuoteFieldIdCode.AskLot);
            SubsData.SubscribeField(EnumQuoteFieldIdCode.Bid);
            SubsData.SubscribeField(EnumQuoteFieldIdCode.BidLot);
            SubsData.SubscribeField(EnumQuoteFieldIdCode.NLot);
            SubsData.SubscribeField(EnumQuoteFieldIdCode.NLot);

            // CreateFrame returns text, so it is converted to bytes before SendDataIqp.
            byte[] Msg = System.Text.Encoding.UTF8.GetBytes(
                mProtocolFrame.CreateFrame(SubsData));
                                    
            Program.AllComm.SendDataIqp(Msg);            
        }

        private string BrokerIndexString
        {
            get { return _BrokerIndexString; }
            set { _BrokerIndexString = value; }
        }

        /// <summary>
        /// Rebuilds the list from scratch on each call. Example: broker rows AA, BB and one with an
        /// empty ID give 'AA','BB', because the Select filter excludes the empty ID. With no
        /// brokers, the string stays empty.
        /// </summary>
        private void getBrokerIndexString()
        {
            _BrokerIndexString = "";

            S21DSet.BrokerRow[] d = (S21DSet.BrokerRow[])
                    (Program.DSetTALRANIA.Broker).Select("BrokerID<>''");

            for (int i = 0; i < d.Length; i++)
            {
                // The first ID gets no leading comma; every later one does.
                if (_BrokerIndexString.Trim() == "")
                {
                    _BrokerIndexString = _BrokerIndexString + "'" + d[i].BrokerID + "'";
                }
                else
                {
                    _BrokerIndexString = _BrokerIndexString + ",'" + d[i].BrokerID + "'";
                }
            }
        }

        /// <summary>
        /// Releases quote interest for every broker currently in the shared table, as the
        /// counterpart of InterestingOnQuote in subscribe_data_quote. It reads the table at close
        /// time rather than the list built at load.
        /// </summary>
        private void processDeinterestingOnQuote()
        {
            S21DSet.BrokerRow[] d = (S21DSet.BrokerRow[])
                (Program.DSetTALRANIA.Broker).Select("BrokerID<>''");

            for (int i = 0; i < d.Length; i++)
            {
                Program.IqpInfoComm.DeinterestingOnQuote(d[i].BrokerID);
            }
        }

        #endregion
        #region Event

        private void frm805_Load(object sender, EventArgs e)
        {
            grdxAllBrokers.GridEX1.ScrollBarWidth = 10;
            // FileMode.Open requires the layout file to exist; if it throws, Load stops before the
            // grid is bound or any quote is subscribed.
            using (FileStream fs = new FileStream(Program.LayoutsPath + "AllBrokers.gxl", FileMode.Open))
            {
                grdxAllBrokers.GridEXObject.LoadLayoutFile(fs);
            }

            // Must run before subscribe_data_quote, which returns at once while the string is
            // empty.
            getBrokerIndexString();
            // Clears any filter restored with the layout, so every broker row shows.
            grdxAllBrokers.GridEXObject.RootTable.RemoveFilter();
            // The grid is bound to the local copy through DSetQuote rather than to the shared
            // dataset, so it changes only when transfer_data_quote edits s21DSet1.
            grdxAllBrokers.DataSource = DSetQuote;
            subscribe_data_quote();
            // The timer starts even if no brokers were found, because its tick retries building
            // the list.
            tmrTransferData.Enabled = true;
        }

        private void frm805_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribing runs first, before the layout save that may fail.
            processDeinterestingOnQuote();

            string filename = "AllBrokers.gxl";

            // Any error while saving is swallowed, so closing goes on regardless.
            try
            {
                // FileMode.Create overwrites the file that Load read.
                FileStream fs = new FileStream(Program.LayoutsPath + filename, FileMode.Create);
                grdxAllBrokers.GridEXObject.SaveLayoutFile(fs);
                fs.Close();
            }
            catch { }
        }

        private void frm805_Activated(object sender, EventArgs e)
        {
            // Records this form as the most recently active one in a program-wide field.
            Program.LastActiveForm = this;
        }

        #endregion
        #region Method
        
        /// <summary>
        /// Brings the grid's local Quote table in line with the broker rows of the shared
        /// Program.DSetTALRANIA.Quote. It runs on every 1000 ms tick. Only changed, new or vanished
        /// codes are touched, so the grid is not rebuilt each second.
        /// </summary>
        private void transfer_data_quote()    
        {
                        
            // With no broker list yet, the Code in() filter would be empty, so nothing is
            // compared.
            if (BrokerIndexString == "")
                return;

            
            //Take DSetTALRANIA and local quote rows
            S21DSet.QuoteRow[] rows = (S21DSet.QuoteRow[])
               (Program.DSetTALRANIA.Quote).Select("Code in(" + 
               BrokerIndexString + ")");            
            // The same filter on the local table gives the rows the grid currently shows.
            S21DSet.QuoteRow[] rows2 = (S21DSet.QuoteRow[])
                (s21DSet1.Quote).Select("Code in(" + 
                BrokerIndexString + ")");

            // An empty shared result leaves the local rows as they are instead of clearing them.
            if (rows == null || rows.Length <= 0)
                return;

            List<S21DSet.QuoteRow> removed = new List<S21DSet.QuoteRow>();
            List<S21DSet.QuoteRow> added = new List<S21DSet.QuoteRow>();

            //Find removed and added rows
            #region 1. Compare both rows and find removed and added rows
            for (int j = 0; j < rows.Length; j++)
            {
                // A code present in both tables with a different ArrivalSequence marks a changed
                // row: the local row is queued for removal and the shared row for import. Example:
                // shared AA with sequence 5 against local AA with sequence 4 replaces AA, while
                // equal sequences leave it alone.
                for (int k = 0; k < rows2.Length; k++)
                {
                    //changed
                    if (rows2[k].Code == rows[j].Code &&
                        (int)rows[j]["ArrivalSequence"] != (int)rows2[k]["ArrivalSequence"])
                    {
                        removed.Add(rows2[k]);
                        added.Add(rows[j]);

                        break;
                    }
                }
            }
#endregion
            #region 2. Compare data rows still have the same stockname

            // Codes that are in the shared table but not the local one are queued for import and
            // subscribed. Example: shared AA and BB against local AA and CC adds BB, and the next
            // loop removes CC.
            for (int A = 0; A < rows.Length; A++)
            {
                bool isAdded = true;

                for (int B = 0; B < rows2.Length; B++)
                {
                    if (rows2[B].Code == rows[A].Code)
                    {                                                                                    
                        isAdded = false;
                        break;
                    }
                }

                //some company Code is added to DSetTALRANIA
                if (isAdded)
                {                
                    added.Add(rows[A]);

                    send_quote_subscribtion(rows[A].Code);
                }
            }

            // Codes that are only in the local table no longer exist in the shared one, so they
            // are queued for removal.
            for (int A = 0; A < rows2.Length; A++)
            {
                bool isDelete = true;

                for (int B = 0; B < rows.Length; B++)
                {
                    if (rows[B].Code == rows2[A].Code)
                    {
                        isDelete = false;
                        break;
                    }
                }

                //some company Code is deleted from DSetTALRANIA
                if (isDelete)
                {                    
                    removed.Add(rows2[A]);
                }
            }            
#endregion
            #region 3. Replace updated rows
            // Removals run before imports, so a changed code is gone before its new copy arrives
            // and does not appear twice.
            for (int l = 0; l < removed.Count; l++)
            {
                ((DataTable)(s21DSet1.Quote)).Rows.Remove(removed[l]);
            }
            // ImportRow copies the shared row, with its values and row state, into the local table
            // and leaves the shared row where it is.
            for (int m = 0; m < added.Count; m++)
            {
                ((DataTable)(s21DSet1.Quote)).ImportRow(added[m]);
            }
#endregion
        }

        /// <summary>
        /// Registers interest and sends a subscription for each broker ID in the shared table. The
        /// early return on an empty list keeps it from running before getBrokerIndexString has
        /// found brokers.
        /// </summary>
        private void subscribe_data_quote()
        {                                    
            if (BrokerIndexString == "")
                return;

            S21DSet.BrokerRow[] d = (S21DSet.BrokerRow[])
                (Program.DSetTALRANIA.Broker).Select("BrokerID<>''");

            if (d == null || d.Length <= 0)
                return;

            for (int i = 0; i < d.Length; i++)
            {
                // Interest is registered before the frame is sent, and processDeinterestingOnQuote
                // undoes it on close.
                Program.IqpInfoComm.InterestingOnQuote(d[i].BrokerID);

                send_quote_subscribtion(d[i].BrokerID);              
            }            
        }

        #endregion

        /// <summary>
        /// Runs every 1000 ms from tmrTransferData, and also on btnRefresh clicks, which are wired
        /// to this same handler.
        /// </summary>
        private void tmrTransferData_Tick(object sender, EventArgs e)
        {
            // A window restored at log-on loads before the brokers come: they are listed once here.
            if (BrokerIndexString == "")
            {
                getBrokerIndexString();
                subscribe_data_quote();
            }
            // Runs on every tick, including the tick that has just built the list.
            transfer_data_quote();
        }
    }

}
