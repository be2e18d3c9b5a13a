/*
 * Lists news for a sector and date range and shows the selected story. Refresh, which also runs on
 * Load, copies the filters into the shared Intraday.NewsRequest, serializes them to JSON and POSTs
 * them to the server's News endpoint. Result receives the decoded array and refills the list. Each
 * item is tagged with its News object, so a selection can show the headline and story without
 * asking the server again.
 */
using System;
using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// News (form 809): the news items of a sector (ALL for every sector) between two dates, asked
    /// from the intraday web service with Intraday.NewsRequest, newest first; the story of the
    /// chosen item shows below the list.
    /// </summary>
    public class Form809 : Form
    {
        private Panel panel1;
        private ComboBox cboSector;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private Button btnRefresh;
        private ListView lvNews;
        private TextBox txtStory;

        public Form809()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The sector box starts on ALL and the dates on the last seven days, so the Load-time
        /// request asks for a week of all news.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.cboSector = new ComboBox();
            this.dtpFrom = new DateTimePicker();
            this.dtpTo = new DateTimePicker();
            this.btnRefresh = new Button();
            this.lvNews = new ListView();
            this.txtStory = new TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboSector);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 31);
            // 
            // cboSector
            // 
            this.cboSector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSector.Items.Add("ALL");
            this.cboSector.Items.AddRange(Program.ListSector);
            this.cboSector.SelectedIndex = 0;
            this.cboSector.Name = "cboSector";
            this.cboSector.Location = new System.Drawing.Point(3, 5);
            this.cboSector.Size = new System.Drawing.Size(121, 21);
            // 
            // dtpFrom, dtpTo
            // 
            this.dtpFrom.Format = DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(130, 5);
            this.dtpFrom.Size = new System.Drawing.Size(100, 20);
            this.dtpFrom.Value = DateTime.Today.AddDays(-7);
            this.dtpTo.Format = DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(236, 5);
            this.dtpTo.Size = new System.Drawing.Size(100, 20);
            this.dtpTo.Value = DateTime.Today;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(342, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(74, 23);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // lvNews
            // 
            this.lvNews.Columns.Add("Date", 80);
            this.lvNews.Columns.Add("Stock", 60);
            this.lvNews.Columns.Add("Category", 80);
            this.lvNews.Columns.Add("Headline", 360);
            this.lvNews.Dock = DockStyle.Fill;
            this.lvNews.FullRowSelect = true;
            this.lvNews.HideSelection = false;
            this.lvNews.MultiSelect = false;
            this.lvNews.Name = "lvNews";
            this.lvNews.View = View.Details;
            this.lvNews.SelectedIndexChanged += new EventHandler(this.lvNews_SelectedIndexChanged);
            // 
            // txtStory
            // 
            this.txtStory.Dock = DockStyle.Bottom;
            this.txtStory.Multiline = true;
            this.txtStory.Name = "txtStory";
            this.txtStory.ReadOnly = true;
            this.txtStory.ScrollBars = ScrollBars.Vertical;
            this.txtStory.Size = new System.Drawing.Size(600, 120);
            // 
            // Form809
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.lvNews);
            this.Controls.Add(this.txtStory);
            this.Controls.Add(this.panel1);
            this.Name = "Form809";
            this.Tag = "809";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "News";
            this.Load += new EventHandler(this.btnRefresh_Click);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Asks the news again; the list fills when the answer arrives.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The values are kept in the static NewsRequest as well as sent, so they outlive this
            // call and are shared with any other news window.
            Intraday.NewsRequest.sectorid = cboSector.Text;
            Intraday.NewsRequest.DateFrom = dtpFrom.Value.ToString("yyyy-MM-dd");
            Intraday.NewsRequest.DateTo = dtpTo.Value.ToString("yyyy-MM-dd");
            // The anonymous object takes its property names from the members read, so the JSON
            // keys are sectorid, DateFrom and DateTo.
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { Intraday.NewsRequest.sectorid, Intraday.NewsRequest.DateFrom, Intraday.NewsRequest.DateTo });
            // Returns at once and calls Result when the answer arrives; each click starts its own
            // request, and each answer replaces the list when it comes.
            new Intraday.HttpWebRequestState<Intraday.News[]>().StartRequestJson(Intraday.Server + "News", Result, "POST", json);
        }

        private void Result(Intraday.News[] news)
        {
            // A null answer leaves the current list and story untouched.
            if (news == null) return;
            lvNews.Items.Clear();
            txtStory.Clear();
            foreach (Intraday.News item in news)
            {
                lvNews.Items.Add(new ListViewItem(new string[] { item.Date, item.StockCode, item.Category, item.Headline }) { Tag = item });
            }
        }

        private void lvNews_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared; the method returns then and the
            // old story stays visible.
            if (lvNews.SelectedItems.Count == 0) return;
            Intraday.News item = (Intraday.News)lvNews.SelectedItems[0].Tag;
            txtStory.Text = item.Headline + "\r\n\r\n" + item.Story;
        }
    }
}
