/*
 * Keeps a table of risk figures for each client in step with the shared data set. For the client
 * picked in that table, it shows the client's stocks and orders through two filtered views. On
 * load the grids take their saved layouts, and the views and table are bound. Four data-set events
 * are then hooked to recalculation, quotes are asked for each held stock, and cash and portfolio
 * are requested. Each recalculation runs the static Calculate per client, which fills a repository
 * entry and feeds it to three shared calculators. Closing unhooks the events, drops the quotes and
 * the repository, and writes the layouts back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using TALRANIA.LayoutTools;
using TALRANIA.Net.CustomizedControl;
using TALRANIA.Net.Data;
using TALRANIA.Net.Properties;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Portfolio (form 101). Above, each client the user serves with the figures Calculate makes
    /// from its cash (Client_Cash) and stocks (Client_Stock); below, the selected client's stocks by
    /// value and by quantity, and its orders. Cash and stocks are asked on open and on Refresh; a new
    /// last price of a held stock revalues its rows in the data set, and the figures follow.
    /// </summary>
    public class Form101 : Form
    {
        private Button btnRefresh;
        private GridEXAdv grdxPosition;
        private TabControl tabDetail;
        private GridEXAdv grdxStock;
        private GridEXAdv grdxStockPosition;
        private GridEXAdv grdxOrder;
        /// <summary>
        /// Grids and layouts are paired by index: grids[i] loads its layout from layouts[i] on open
        /// and saves it there on close.
        /// </summary>
        private GridEXAdv[] grids;
        private string[] layouts;

        /// <summary>
        /// Holds one row per client, keyed by ClientID; the column order set in the constructor is
        /// the order recalculate writes ItemArray in.
        /// </summary>
        private DataTable position = new DataTable("Position");
        /// <summary>
        /// Both stock grids bind this one view, so a single RowFilter change moves both to the
        /// chosen client.
        /// </summary>
        private DataView stocks;
        private DataView orders;
        /// <summary>
        /// Stock IDs already registered for quotes, so each one is asked for once and released once
        /// on close.
        /// </summary>
        private List<string> interesting = new List<string>();

        public Form101()
        {
            InitializeComponent();
            position.Columns.Add("ClientID");
            position.Columns.Add("ClientName");
            position.Columns.Add("ClientCategory");
            foreach (string figure in new string[] { "MarketValue", "NetAC", "CurrentRatio", "OverLimit", "TopUp", "ForceSell", "TradeLimit" })
            {
                // The seven figure columns are typed double so they hold numbers rather than text.
                position.Columns.Add(figure, typeof(double));
            }
            // The key lets recalculate find a client's existing row with Rows.Find instead of
            // adding a second one.
            position.PrimaryKey = new DataColumn[] { position.Columns["ClientID"] };
            grids = new GridEXAdv[] { grdxPosition, grdxStock, grdxStockPosition, grdxOrder };
            layouts = new string[] { Settings.Default.ClientPosition_FileSetting, Settings.Default.ClientStock_FileSetting,
                Settings.Default.StockPosition_FileSetting, Settings.Default.OrderPortfolio_FileSetting };
        }

        /// <summary>
        /// The client's figures. Its repository entry takes the risk terms of its Client row, its
        /// Client_Cash row and the market and liquid values of its Client_Stock rows; the trade
        /// limit, ratio and ratio-with-bids calculators work on it. NetAC is the cash after
        /// settlement; CurrentRatio the debt ratio (%) counting the bids; OverLimit what the bids
        /// exceed the trade limit by. At a debt ratio without bids from TopUpRatio on, TopUp is the
        /// cash that brings the debt back to MarginRatio of the liquid value; from ForceSellRatio
        /// on, ForceSell is the stock value whose sale does so.
        /// </summary>
        public static RecalculateData Calculate(string clientId)
        {
            S21DSet ds = Program.DSetTALRANIA;
            CommonRepositoryData data = CommonRepositoryData.GetRepository(clientId);
            // A client seen for the first time has no entry and gets a new one; later calls reuse
            // and overwrite the same entry.
            if (data == null) data = CommonRepositoryData.NewClient(clientId);
            DataRow client = ds.Client.FindByClientID(clientId);
            DataRow[] cashRows = ds.Client_Cash.Select("ClientID = '" + clientId + "'");
            // Only the first Client_Cash row is used; with none, cash stays null and number gives
            // 0 for every cash field.
            DataRow cash = cashRows.Length > 0 ? cashRows[0] : null;
            // A client missing from Client gets an empty category and 0 for every risk term.
            data.ClientCategory = client == null ? "" : client["ClientCategory"].ToString();
            data.BuyApproveMethod = (int)number(client, "BuyApproveMethod");
            data.CashMargin = number(client, "CashMargin");
            data.StockMargin = number(client, "StockMargin");
            data.CreditLimit = number(client, "CreditLimit");
            data.MaximumCreditLimit = number(client, "MaxCreditLimit");
            data.MinimumCreditLimit = number(client, "MinCreditLimit");
            data.MarginRatio = number(client, "MarginRatio");
            data.TopUpRatio = number(client, "TopUpRatio");
            data.ForceSellRatio = number(client, "ForceSellRatio");
            data.Deposit = number(cash, "Deposit");
            data.AC = number(cash, "AC");
            data.BuyValue = number(cash, "Buy");
            data.SellValue = number(cash, "Sell");
            data.BidValue = number(cash, "Bid");
            data.OfferValue = number(cash, "Offer");
            data.InterestValue = number(cash, "Interest");
            // Both sums restart at zero because the entry is reused between calls and would
            // otherwise keep growing.
            data.MarketValue = 0;
            data.LiquidityValue = 0;
            // Each stock row of the client adds its own values: rows worth 3000 and 1000 with
            // liquid values 1500 and 500 give 4000 and 2000.
            foreach (S21DSet.Client_StockRow stock in ds.Client_Stock.Select("ClientID = '" + clientId + "'"))
            {
                data.MarketValue += stock.MarketVal;
                data.LiquidityValue += stock.LqValue;
            }

            // The calculators are shared instances that take the entry by assignment, so it must
            // be set before each Calculate; they see this client only until the next call.
            RiskManagementCalculateTradeLimitData.Shared.RepositoryData = data;
            RiskManagementCalculateRatioData.Shared.RepositoryData = data;
            RiskManagementCalculateCurrentRatioBidData.Shared.RepositoryData = data;
            double tradeLimit = RiskManagementCalculateTradeLimitData.Shared.Calculate();
            double ratio = RiskManagementCalculateRatioData.Shared.Calculate();
            // Debt is (buys less sells, deposit and AC) times CashMargin, less MarginRatio of the
            // liquid value, floored at zero. Buy 5000, Sell 1000, Deposit 1000, AC 0 and
            // CashMargin 1 give debt 3000; MarginRatio 0.5 on liquidity 4000 takes 2000, leaving
            // an excess of 1000.
            double excess = Math.Max(0, (data.BuyValue - data.SellValue - data.Deposit - data.AC) * data.CashMargin - data.MarginRatio * data.LiquidityValue);
            // TopUpRatio and ForceSellRatio are scaled by 100 to compare with ratio, so 0.7
            // triggers at 70 or more, and a term of 0 switches its figure off. ForceSell divides
            // the excess by one less MarginRatio, so 1000 at 0.5 becomes 2000; MarginRatio 1
            // divides by 1 instead of zero. A trade limit of -250 gives OverLimit 250; a positive
            // one gives 0.
            return new RecalculateData(
                data.Deposit + data.AC + data.SellValue - data.BuyValue - data.InterestValue,
                RiskManagementCalculateCurrentRatioBidData.Shared.Calculate(),
                tradeLimit < 0 ? -tradeLimit : 0,
                data.TopUpRatio > 0 && ratio >= data.TopUpRatio * 100 ? excess : 0,
                data.ForceSellRatio > 0 && ratio >= data.ForceSellRatio * 100 ? excess / (data.MarginRatio == 1 ? 1 : 1 - data.MarginRatio) : 0,
                tradeLimit);
        }

        private static double number(DataRow row, string column)
        {
            // A missing row counts as 0; otherwise the cell is read as text and parsed by the data
            // set's doubletryparse.
            return row == null ? 0 : Program.DSetTALRANIA.doubletryparse(row[column].ToString());
        }

        /// <summary>
        /// Updates each client's row of figures in place, so the selection stays.
        /// </summary>
        private void recalculate(object sender, EventArgs e)
        {
            foreach (S21DSet.ClientRow client in Program.DSetTALRANIA.Client)
            {
                RecalculateData f = Calculate(client.ClientID);
                // A client without a row gets one holding only its ID, which the next line fills;
                // an existing row is overwritten in place.
                DataRow row = position.Rows.Find(client.ClientID) ?? position.Rows.Add(client.ClientID);
                // Values follow the constructor's column order; MarketValue comes from the
                // client's repository entry, where Calculate summed it.
                row.ItemArray = new object[] { client.ClientID, client["ClientName"], client["ClientCategory"],
                    CommonRepositoryData.GetRepository(client.ClientID).MarketValue, f.NetAC, f.CurrentRatio, f.OverLimit, f.TopUp,
                    f.ForceSell, f.TradeLimit };
            }
            // Accepting the changes leaves every row unchanged, so edits do not pile up as pending
            // between recalculations.
            position.AcceptChanges();
            // An empty filter means no client has been shown yet, so the first row is picked;
            // after that the user's choice is kept.
            if (stocks.RowFilter == "" && position.Rows.Count > 0) showClient(position.Rows[0]["ClientID"].ToString());
        }

        /// <summary>
        /// New stock rows: the last prices of the stocks held are followed from now on.
        /// </summary>
        private void DSetTALRANIA_OnClientStockLastData(object sender, EventArgs e)
        {
            foreach (S21DSet.Client_StockRow stock in Program.DSetTALRANIA.Client_Stock)
            {
                // IDs already followed are skipped, so a stock held by several clients, or
                // reported again, is registered only once.
                if (interesting.Contains(stock.StockID)) continue;
                interesting.Add(stock.StockID);
                Program.IqpInfoComm.InterestingOnQuote(stock.StockID);
            }
            // Figures are recomputed because new stock rows change the market and liquid values.
            recalculate(sender, e);
        }

        private void showClient(string clientId)
        {
            stocks.RowFilter = "ClientID = '" + clientId + "'";
            orders.RowFilter = "ClientID = '" + clientId + "'";
        }

        private void grdxPosition_SelectionChanged(object sender, EventArgs e)
        {
            var row = grdxPosition.GridEXObject.GetRow();
            // With no row selected, the previous filter stays.
            if (row != null) showClient(row.Cells["ClientID"].Value.ToString());
        }

        /// <summary>
        /// The cash of the user's clients and the portfolios of all of them (a header per client,
        /// then its stock rows).
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            string userId = Program.DSetTALRANIA.LoginData.UserId;
            S21DSet.RTUserRow user = Program.DSetTALRANIA.RTUser.FindByUserID(userId);
            Program.RTradeComm.RequestClientCash(userId);
            // Today's date goes out as MM/dd/yy in invariant culture, so it does not vary with
            // machine settings; a user without an RTUser row sends 0 for each of the three roles.
            Program.RTradeComm.RequestClientPositionPortfolio(DateTime.Today.ToString("MM/dd/yy", CultureInfo.InvariantCulture), userId,
                user == null ? "0" : user.AsSales, user == null ? "0" : user.AsDealer, user == null ? "0" : user.AsController, "1", "1", "", "");
        }

        private void Form101_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < grids.Length; i++)
            {
                // A grid without a saved layout file keeps its default layout.
                if (!File.Exists(Program.LayoutsPath + layouts[i])) continue;
                using (FileStream fs = new FileStream(Program.LayoutsPath + layouts[i], FileMode.Open))
                {
                    grids[i].GridEXObject.LoadLayoutFile(fs);
                }
            }
            // The views must exist before any handler runs, because recalculate and showClient set
            // their RowFilter; at first the empty filter shows all rows, sorted by StockID and
            // OrderID.
            stocks = new DataView(Program.DSetTALRANIA.Client_Stock, "", "StockID", DataViewRowState.CurrentRows);
            orders = new DataView(Program.DSetTALRANIA.Order, "", "OrderID", DataViewRowState.CurrentRows);
            grdxPosition.DataSource = position;
            grdxStock.DataSource = stocks;
            grdxStockPosition.DataSource = stocks;
            grdxOrder.DataSource = orders;
            grdxPosition.GridEXObject.SelectionChanged += grdxPosition_SelectionChanged;
            // Events are hooked only after the views and bindings are in place.
            Program.DSetTALRANIA.OnAllClientLastData += recalculate;
            Program.DSetTALRANIA.OnClientCashLastData += recalculate;
            Program.DSetTALRANIA.OnClientStockLastData += DSetTALRANIA_OnClientStockLastData;
            Program.DSetTALRANIA.OnUpdateClientStock += recalculate;
            // Calling the stock handler once follows the stocks already loaded and fills the
            // figures; the refresh then asks the server for current cash and portfolio.
            DSetTALRANIA_OnClientStockLastData(sender, e);
            btnRefresh_Click(sender, e);
        }

        /// <summary>
        /// Keeps the grids' layouts and lets go of the prices and the repository.
        /// </summary>
        private void Form101_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unhooking stops the shared data set from calling into a closed form.
            Program.DSetTALRANIA.OnAllClientLastData -= recalculate;
            Program.DSetTALRANIA.OnClientCashLastData -= recalculate;
            Program.DSetTALRANIA.OnClientStockLastData -= DSetTALRANIA_OnClientStockLastData;
            Program.DSetTALRANIA.OnUpdateClientStock -= recalculate;
            foreach (string stockId in interesting)
            {
                Program.IqpInfoComm.DeinterestingOnQuote(stockId);
            }
            // Every repository entry is cleared, so the next Calculate for a client starts from a
            // new one.
            CommonRepositoryData.ClearAllRepository();
            for (int i = 0; i < grids.Length; i++)
            {
                // A layout file that can't be written is skipped, and the other grids are still
                // saved.
                try
                {
                    using (FileStream fs = new FileStream(Program.LayoutsPath + layouts[i], FileMode.Create))
                    {
                        grids[i].GridEXObject.SaveLayoutFile(fs);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Builds the refresh button, the client grid and a tab control with one page per detail
        /// grid. The Fill control is added before the Top-docked ones, so it takes only the space
        /// they leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRefresh = new System.Windows.Forms.Button();
            this.grdxPosition = new TALRANIA.LayoutTools.GridEXAdv();
            this.tabDetail = new System.Windows.Forms.TabControl();
            this.grdxStock = new TALRANIA.LayoutTools.GridEXAdv();
            this.grdxStockPosition = new TALRANIA.LayoutTools.GridEXAdv();
            this.grdxOrder = new TALRANIA.LayoutTools.GridEXAdv();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(900, 26);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // grdxPosition
            // 
            this.grdxPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdxPosition.Name = "grdxPosition";
            this.grdxPosition.Size = new System.Drawing.Size(900, 150);
            // 
            // tabDetail: stocks by value, by quantity, and orders
            // 
            this.tabDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetail.Name = "tabDetail";
            string[] pages = { "Stock", "Position", "Order" };
            string[] names = { "grdxStock", "grdxStockPosition", "grdxOrder" };
            GridEXAdv[] details = { this.grdxStock, this.grdxStockPosition, this.grdxOrder };
            for (int i = 0; i < pages.Length; i++)
            {
                details[i].Dock = System.Windows.Forms.DockStyle.Fill;
                details[i].Name = names[i];
                TabPage page = new TabPage(pages[i]);
                page.Controls.Add(details[i]);
                this.tabDetail.TabPages.Add(page);
            }
            // 
            // Form101
            // 
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Controls.Add(this.tabDetail);
            this.Controls.Add(this.grdxPosition);
            this.Controls.Add(this.btnRefresh);
            this.Name = "Form101";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "101";
            this.Text = "Portfolio";
            this.Load += new System.EventHandler(this.Form101_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form101_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
