/*
 * Builds the MDI main window's menus and toolbar in code and sends every form-opening click
 * through one handler. Items made by formItem and toolButton carry a form number as a string Tag.
 * formItem_Click applies the PIN rule for order windows, lets an active child that implements
 * IFormHandleShortcut take the click, and otherwise asks the current FormsCollectionManager to
 * display the form. Load fills the stock and board lists, sends the trading requests and opens
 * workspace 1. Switching workspaces checks the current one in, closes all forms and checks the new
 * file out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALRANIA.LayoutTools;
using TALRANIA.Net.Communication;
using TALRANIA.Net.Data;
using TALRANIA.Net.Properties;
using TALRANIA.SecureMultiSocket;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// The MDI main window of state eStRun. Every menu item and toolbar button that opens a
    /// window carries the form number as its Tag; the click is offered to the active child first
    /// (IFormHandleShortcut) and otherwise opens that form through the workspace's
    /// FormsCollectionManager. Workspaces 1-6 keep the open windows in Temps\WorkspaceN.XML.
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// Carries the new code to OnStockIDChanged subscribers.
        /// </summary>
        public class OnStockIDChangedEventArgs : EventArgs
        {
            public string StockID;

            public OnStockIDChangedEventArgs(string stockID)
            {
                StockID = stockID;
            }
        }

        /// <summary>
        /// Raised by ChangeStockID, e.g. when a stock is double-clicked in Form000.
        /// </summary>
        public event EventHandler<OnStockIDChangedEventArgs> OnStockIDChanged;

        /// <summary>
        /// The order windows: Esc closes them, and the menu opens them only with the trading PIN.
        /// </summary>
        static readonly string[] orderForms = { "Form009", "Form010", "Form011", "Form012", "Form020", "Form021" };

        private MenuStrip menuMain;
        private ToolStrip toolMain;
        private ToolStripMenuItem mnuWorkspace;
        /// <summary>
        /// Replaced on every workspace switch and null until Load opens workspace 1, so
        /// PubDisplayForm fails if it is called before Load.
        /// </summary>
        private FormsCollectionManager workspace;
        /// <summary>
        /// The open workspace, 1 to 6; a click on the same number is ignored.
        /// </summary>
        private int workspaceNumber;
        /// <summary>
        /// These start as empty arrays, so the list properties never return null before the first
        /// fillLists.
        /// </summary>
        private string[] _ListStockID = new string[0];
        private string[] _ListStockName = new string[0];
        private string[] _ListBoardID = new string[0];
        /// <summary>
        /// The one code holding the chart's quote interest; null until the first subscribe.
        /// </summary>
        private string chartStockID;

        public FormMain()
        {
            this.menuMain = new MenuStrip();
            this.toolMain = new ToolStrip();
            this.IsMdiContainer = true;
            this.Icon = Resources.Desktop;
            this.Name = "FormMain";
            this.Size = new Size(1024, 768);
            this.WindowState = FormWindowState.Maximized;
            // Lets FormMain_KeyDown see keys before the focused child does.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.FormMain_KeyDown);
            this.Load += new EventHandler(this.FormMain_Load);
            this.FormClosing += new FormClosingEventHandler(this.FormMain_FormClosing);

            this.mnuWorkspace = menu(null, "&Workspace");
            for (int i = 1; i <= 6; i++)
            {
                // Each workspace item's Tag is its number as text, read back through
                // Program.GetTag.
                this.mnuWorkspace.DropDownItems.Add(item("Workspace &" + i, null, i.ToString(), new EventHandler(this.mnuWorkspace_Click)));
            }
            // With the strip as owner, menu adds a top-level item; with null it only returns a
            // submenu for nesting.
            menu(this.menuMain, "&File",
                item("Trading &PIN...", Resources.LOGIN_New, null, delegate { MenuLoginClick(); }),
                formItem("Change Pass&word", 1, null),
                formItem("Change P&IN", 2, null),
                new ToolStripSeparator(),
                this.mnuWorkspace,
                item("&Settings...", null, null, new EventHandler(this.mnuSetting_Click)),
                new ToolStripSeparator(),
                item("Log &Out", null, null, new EventHandler(this.mnuLogOut_Click)),
                item("E&xit", null, null, delegate { this.Close(); }));
            menu(this.menuMain, "&Order",
                formItem("&Buy", 9, Resources.buy_normal),
                formItem("&Sell", 10, Resources.sell_normal),
                formItem("Amend B&uy", 11, Resources.amd_normal),
                formItem("Amend S&ell", 12, null),
                formItem("&Withdraw", 21, Resources.wdr_normal),
                formItem("Order Se&nd", 20, Resources.resend_normal),
                new ToolStripSeparator(),
                formItem("&All Order", 200, Resources.orderlist_normal),
                formItem("&Trade List", 204, Resources.tradelist_normal),
                formItem("&Portfolio", 101, Resources.portfolio_normal));
            menu(this.menuMain, "&Market",
                formItem("&Stock View", 0, Resources.stockview_normal),
                formItem("&Order Book", 600, Resources.orderbook_normal),
                formItem("&All Regular Stocks", 808, null),
                formItem("IDX Special &Notation", 308, null),
                formItem("IDX &Watchlist", 309, null),
                new ToolStripSeparator(),
                formItem("&Trade List Intraday", 300, null),
                formItem("Stock Price/&Volume Summary", 301, null),
                formItem("One Day &Chart", 302, Resources.chart_normal),
                formItem("Net &Buy Sell", 303, null),
                formItem("Price &History", 304, null),
                new ToolStripSeparator(),
                formItem("Live O&rder", 700, null),
                formItem("&Live Trade", 704, Resources.livetrade_normal));
            menu(this.menuMain, "&Top 20",
                formItem("&Top20 List", 307, null),
                new ToolStripSeparator(),
                menu(null, "&Regular",
                    formItem("&Volume", 311, null), formItem("V&alue", 312, null), formItem("A&ctive", 313, null),
                    formItem("&Gainer", 314, null), formItem("&Loser", 315, null),
                    formItem("&Percentage Gainer", 316, null), formItem("P&ercentage Loser", 317, null)),
                menu(null, "&Non Regular",
                    formItem("&Volume", 318, null), formItem("V&alue", 319, null), formItem("A&ctive", 320, null),
                    formItem("&Gainer", 321, null), formItem("&Loser", 322, null),
                    formItem("&Percentage Gainer", 323, null), formItem("P&ercentage Loser", 324, null)),
                menu(null, "&Broker",
                    formItem("&Volume", 325, null), formItem("V&alue", 326, null), formItem("A&ctive", 327, null)));
            menu(this.menuMain, "&Index",
                formItem("&JSX Index", 801, null),
                formItem("IDX Index &Detail", 806, null),
                formItem("&Foreign Exchange", 802, null),
                formItem("&Regional Index", 804, null),
                formItem("All &Brokers", 805, null));
            menu(this.menuMain, "I&nfo",
                formItem("&Browser", 800, null),
                formItem("&Company Profiles", 310, null),
                formItem("&News", 809, Resources.news_normal),
                formItem("N&ews (2)", 812, null),
                formItem("&Research", 810, Resources.button_research),
                formItem("&Web Report", 813, null),
                formItem("&Message", 999, null));
            // Gets no items here; as MdiWindowListItem it lists the open child windows.
            this.menuMain.MdiWindowListItem = menu(this.menuMain, "W&indow");
            menu(this.menuMain, "&Help",
                formItem("&Help", 811, null),
                item("&About", Resources.ABOUT_New, null, delegate { MessageBox.Show(this, "TALRANIA.Net " + Application.ProductVersion, "About"); }));

            // The buttons reuse the menu's form numbers and click handler, so a button and its
            // menu item open the same window.
            toolButton("Stock View", 0, Resources.stockview_normal, Resources.stockview_hover);
            toolButton("Order Book", 600, Resources.orderbook_normal, Resources.orderbook_hover);
            toolButton("One Day Chart", 302, Resources.chart_normal, Resources.chart_hover);
            toolButton("Buy", 9, Resources.buy_normal, Resources.buy_hover);
            toolButton("Sell", 10, Resources.sell_normal, Resources.sell_hover);
            toolButton("Amend Buy", 11, Resources.amd_normal, Resources.amd_hover);
            toolButton("Withdraw", 21, Resources.wdr_normal, Resources.wdr_hover);
            toolButton("Order Send", 20, Resources.resend_normal, Resources.resend_hover);
            toolButton("All Order", 200, Resources.orderlist_normal, Resources.orderlist_hover);
            toolButton("Trade List", 204, Resources.tradelist_normal, Resources.tradelist_hover);
            toolButton("Portfolio", 101, Resources.portfolio_normal, Resources.portfolio_hover);
            toolButton("Live Trade", 704, Resources.livetrade_normal, Resources.livetrade_hover);
            toolButton("News", 809, Resources.news_normal, Resources.news_hover);
            this.toolMain.Items.Add(new ToolStripSeparator());
            // Not routed through formItem_Click: it always opens the PIN prompt.
            this.toolMain.Items.Add(new ToolStripButton("Trading PIN", Resources.LOGIN_New, delegate { MenuLoginClick(); }));

            this.Controls.Add(this.toolMain);
            // Docking is laid out from the last added control, so the menu strip, added after the
            // toolbar, sits above it.
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
        }

        #region What the child windows call

        public void PubDisplayForm(int formNumber)
        {
            workspace.DisplayForm(formNumber);
        }

        /// <summary>
        /// Asks the trading PIN (admin logon of the user); an accepted PIN lets the order windows
        /// open.
        /// </summary>
        public void MenuLoginClick()
        {
            // Only an OK result changes the PIN state; Cancel leaves it as it was.
            if (FormPin.ShowDialog(Program.DSetTALRANIA.LoginData.UserId, Program.DSetTALRANIA.LoginData.TerminalId) == DialogResult.OK)
            {
                Program.PINState = Program.ePINState.eStLogin;
            }
        }

        /// <summary>
        /// Compares Name exactly with each open child, so Form309 is not found as Form308 even
        /// though it derives from it.
        /// </summary>
        public bool isMDIChildExist(string name)
        {
            foreach (Form child in this.MdiChildren)
            {
                if (child.Name == name) return true;
            }
            return false;
        }

        public void ChangeStockID(string stockID)
        {
            if (OnStockIDChanged != null) OnStockIDChanged(this, new OnStockIDChangedEventArgs(stockID));
        }

        /// <summary>
        /// Stock codes and names, index-aligned and sorted by code; rebuilt whenever a stock block
        /// arrives.
        /// </summary>
        public string[] ListStockID
        {
            // Returns the current array itself; fillLists assigns new arrays rather than changing
            // these, so a caller that kept a reference still sees the old list after a rebuild.
            get { return _ListStockID; }
        }

        public string[] ListStockName
        {
            get { return _ListStockName; }
        }

        public string[] ListBoardID
        {
            get { return _ListBoardID; }
        }

        /// <summary>
        /// Thousands separators are allowed; empty or non-numeric text gives 0.
        /// </summary>
        public double doubletryparse(string value)
        {
            return Program.DSetTALRANIA.doubletryparse(value);
        }

        /// <summary>
        /// The one-day chart follows one code at a time: the quote interest moves to the new one.
        /// </summary>
        public void SubscribeIndex(string indexCode)
        {
            subscribeChart(indexCode);
        }

        public void SubscribeStock(string stockID)
        {
            subscribeChart(stockID);
        }

        #endregion

        private void subscribeChart(string code)
        {
            // Re-subscribing the current code does nothing, which avoids dropping and re-adding
            // the same interest; moving from code A to code B drops A, then adds B.
            if (code == chartStockID) return;
            if (chartStockID != null) Program.IqpInfoComm.DeinterestingOnQuote(chartStockID);
            chartStockID = code;
            Program.IqpInfoComm.InterestingOnQuote(code);
        }

        private void fillLists(object sender, EventArgs e)
        {
            // An empty filter selects every row; each array is built in full and only assigned at
            // the end.
            S21DSet.StockRow[] stocks = (S21DSet.StockRow[])Program.DSetTALRANIA.Stock.Select("", "StockID");
            string[] ids = new string[stocks.Length];
            string[] names = new string[stocks.Length];
            for (int i = 0; i < stocks.Length; i++)
            {
                ids[i] = stocks[i].StockID;
                names[i] = stocks[i].StockName;
            }
            S21DSet.BoardRow[] boards = (S21DSet.BoardRow[])Program.DSetTALRANIA.Board.Select("", "BoardID");
            string[] boardIds = new string[boards.Length];
            for (int i = 0; i < boards.Length; i++)
            {
                boardIds[i] = boards[i].BoardID;
            }
            _ListStockID = ids;
            _ListStockName = names;
            _ListBoardID = boardIds;
        }

        /// <summary>
        /// After logon, asks what no window asks itself: the user's clients and their cash, the
        /// orders, the brokers and the price fractions.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            string userId = Program.DSetTALRANIA.LoginData.UserId;
            this.Text = "TALRANIA.Net - " + userId + "@" + Program.DSetTALRANIA.LoginData.TerminalId;
            Program.LastActiveForm = this;
            // Run once directly so the lists exist before any block arrives, then again on each
            // OnAllStockBlock.
            fillLists(null, null);
            Program.DSetTALRANIA.OnAllStockBlock += fillLists;
            Program.MarketCommConnected += Program_MarketCommConnected;

            Program.RTradeComm.RequestAllClient(userId);
            Program.RTradeComm.RequestClientCash(userId);
            Program.RTradeComm.RequestAllOrder(userId, Program.StatusUser);
            Program.RTradeComm.RequestAllBroker(0);
            Program.RTradeComm.RequestPriceFraksiData();

            // Runs after fillLists, so windows restored from the workspace find the stock lists
            // already filled.
            openWorkspace(1);
        }

        /// <summary>
        /// A reconnect (raised on the socket's thread) subscribes again to all that the windows
        /// hold.
        /// </summary>
        private void Program_MarketCommConnected(object sender, ConnectedEventArgs e)
        {
            // BeginInvoke posts the resend to the UI thread and returns at once, so the socket
            // thread does not wait for it.
            this.BeginInvoke(new MethodInvoker(Program.IqpInfoComm.ResendAllInterestingInfo));
        }

        /// <summary>
        /// Keeps the open windows in the workspace; closing the window without logging out ends
        /// the program.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Same CheckIn-then-CloseAllForm order as a workspace switch.
            workspace.CheckIn();
            FormsCollectionManager.CloseAllForm();
            if (chartStockID != null) Program.IqpInfoComm.DeinterestingOnQuote(chartStockID);
            Program.DSetTALRANIA.OnAllStockBlock -= fillLists;
            Program.MarketCommConnected -= Program_MarketCommConnected;
            // Only eStRun becomes eStStop; Log Out sets eStLogin before Close, and that state is
            // kept.
            if (Program.ProgramState == Program.eProgramState.eStRun)
                Program.ProgramState = Program.eProgramState.eStStop;
        }

        private void openWorkspace(int number)
        {
            if (workspace != null)
            {
                workspace.CheckIn();
                FormsCollectionManager.CloseAllForm();
            }
            workspaceNumber = number;
            // The file name ends with the number, e.g. 3 gives Workspace3.XML under the temps
            // path.
            workspace = new FormsCollectionManager("Workspace", new FileRepositoryManager(Program.TempsPath + "Workspace" + number + ".XML"), this);
            workspace.Checkout();
            // A restored order window, too, stays open only with the trading PIN.
            if (Program.PINState != Enums.EnumPINState.PINOK)
                foreach (string name in orderForms) FormsCollectionManager.HideForm(typeof(FormMain).Namespace + "." + name);
            // Checks only the item whose Tag equals the number and unchecks the others.
            foreach (ToolStripMenuItem workspaceItem in mnuWorkspace.DropDownItems)
            {
                workspaceItem.Checked = Program.GetTag(workspaceItem) == number;
            }
        }

        private void mnuWorkspace_Click(object sender, EventArgs e)
        {
            // Clicking the open workspace does nothing, so its windows are not closed and
            // reopened.
            if (Program.GetTag(sender) != workspaceNumber) openWorkspace(Program.GetTag(sender));
        }

        private void mnuLogOut_Click(object sender, EventArgs e)
        {
            Program.ProgramState = Program.eProgramState.eStLogin;
            Program.PINState = Program.ePINState.eStLogoff;
            this.Close();
        }

        /// <summary>
        /// Main starts the program again with "setting", which opens FormSetting first.
        /// </summary>
        private void mnuSetting_Click(object sender, EventArgs e)
        {
            // The restart flag and parameter are set before Close, so closing does not end the
            // program for good.
            Program.RestartParameter = "setting";
            Program.RestartRequest = true;
            this.Close();
        }

        private void formItem_Click(object sender, EventArgs e)
        {
            // As in Form000: without an accepted PIN an order window is not opened, the PIN is asked.
            if (Array.IndexOf(orderForms, "Form" + Program.GetTag(sender).ToString("000")) >= 0 && Program.PINState != Enums.EnumPINState.PINOK)
            {
                // The click is used up by the prompt; after an accepted PIN the item has to be
                // clicked again.
                MenuLoginClick();
                return;
            }
            // The as-cast gives null for children without the interface; MenuItemClick returning
            // true means the child used the click and no form opens.
            IFormHandleShortcut child = this.ActiveMdiChild as IFormHandleShortcut;
            if (child != null && child.MenuItemClick(sender, e)) return;
            PubDisplayForm(Program.GetTag(sender));
        }

        /// <summary>
        /// KeyPreview brings the children's keys here first.
        /// </summary>
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            Form child = this.ActiveMdiChild;
            // Name decides: Esc closes a child only when its Name is in orderForms, and in any
            // other child the key passes on.
            if (e.KeyCode == Keys.Escape && child != null && Array.IndexOf(orderForms, child.Name) >= 0)
            {
                child.Close();
                // Marks the key as used, so the closed window's controls do not get it.
                e.Handled = true;
            }
        }

        private ToolStripMenuItem formItem(string text, int formNumber, Image image)
        {
            // The number becomes the Tag as text, e.g. 9 becomes "9"; formItem_Click pads it back
            // with "000" to build "Form009" for the PIN check.
            return item(text, image, formNumber.ToString(), new EventHandler(this.formItem_Click));
        }

        private static ToolStripMenuItem item(string text, Image image, string tag, EventHandler click)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(text, image, click);
            menuItem.Tag = tag;
            return menuItem;
        }

        private static ToolStripMenuItem menu(MenuStrip owner, string text, params ToolStripItem[] items)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(text);
            menuItem.DropDownItems.AddRange(items);
            // Without an owner the item is only returned, for nesting inside another menu.
            if (owner != null) owner.Items.Add(menuItem);
            return menuItem;
        }

        /// <summary>
        /// A toolbar button shows its hover image while the mouse is over it.
        /// </summary>
        private void toolButton(string text, int formNumber, Image normal, Image hover)
        {
            ToolStripButton button = new ToolStripButton(text, normal, new EventHandler(this.formItem_Click));
            // Same Tag format as the menu items, so formItem_Click treats both alike.
            button.Tag = formNumber.ToString();
            button.DisplayStyle = ToolStripItemDisplayStyle.Image;
            // Each pair of anonymous handlers captures this button and its own two images.
            button.MouseEnter += delegate { button.Image = hover; };
            button.MouseLeave += delegate { button.Image = normal; };
            this.toolMain.Items.Add(button);
        }
    }
}
