/*
 * Shows one web page in a form: the subclass passes the form number, caption and page path, and
 * both Load and the Refresh button navigate to Intraday.Server followed by that page.
 */
using System;
using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// A browser window on one page of the intraday web address (Intraday.Server, from the
    /// WebServerIntraday setting), in the pattern of Form310: the page loads on open and again on
    /// Refresh.
    /// </summary>
    public class BaseFormWeb : Form
    {
        private Panel panel1;
        private Button btnRefresh;
        private WebBrowser webBrowser;
        private readonly string page;

        protected BaseFormWeb(string number, string text, string page)
        {
            InitializeComponent();
            this.Name = "Form" + number;
            this.Tag = number;
            this.Text = text;
            this.page = page;
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.btnRefresh = new Button();
            this.webBrowser = new WebBrowser();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(856, 33);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = DockStyle.Right;
            this.btnRefresh.Size = new System.Drawing.Size(74, 33);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            // 
            // BaseFormWeb
            // 
            this.ClientSize = new System.Drawing.Size(856, 512);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.panel1);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.btnRefresh_Click);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The address is plain concatenation with no separator added.
            this.webBrowser.Navigate(Intraday.Server + page);
        }
    }
}
