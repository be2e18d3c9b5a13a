/*
 * Shows a company profile web page in an embedded browser; loading the form and pressing Refresh
 * both navigate to the same fixed address. The hidden stock ID and name combo boxes keep the same
 * selected index, and choosing an ID also reloads the page.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TALRANIA.Net.Data;
using TALRANIA.Net.Data.S21DSetTableAdapters;
using TALRANIA.Net.Properties;

namespace TALRANIA.Net.FormChild
{
    public partial class Form310 : System.Windows.Forms.Form
    {
        public Form310()
        {
            InitializeComponent();
        }

        private void Form310_Load(object sender, EventArgs e)
        {
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.webBrowser.Navigate("http://www.idx.co.id/Home/ListedCompanies/CompanyProfile/tabid/89/language/en-US/Default.aspx");
        }

        private void cboStockID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the sync and reload when the selection is cleared (index -1).
            if (cboStockID.SelectedIndex < 0) { return; }
            cboStockName.SelectedIndex = cboStockID.SelectedIndex;
            btnRefresh_Click(sender, e);
        }

        private void cboStockName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting the ID box's index can raise its SelectedIndexChanged handler, which reloads
            // the page.
            cboStockID.SelectedIndex = cboStockName.SelectedIndex;
        }

       
    }
}
