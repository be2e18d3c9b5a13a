/*
 * Small browser window. The user picks a site name in the combo box and presses Go, and
 * btnGo_Click maps that name to a fixed address and loads it in the docked WebBrowser.
 */
using System;
using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    public partial class Form800 : Form
    {
        public Form800()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Load handler is empty, so nothing is loaded until the first Go click.
        /// </summary>
        private void Form800_Load(object sender, EventArgs e)
        {

        }

        private void btnGo_Click(object sender, EventArgs e)
        {            
            // With no item chosen, for example while the box still shows its initial "-News-"
            // text, the click does nothing.
            if (comboBox1.SelectedItem == null)
                return;

            string PathwLink = "";

            // The case labels must match the combo box item strings exactly. An item without a
            // matching case leaves PathwLink empty, and that value is still passed to Navigate.
            switch (comboBox1.SelectedItem.ToString())
            {
                case "Basic Chart IHSG":
                    PathwLink = "http://finance.yahoo.com/q/bc?s=^JKSE&t=3m&l=on&z=m&q=l&c=";
                    break;
                case "Basic Chart Dow Jones":
                    PathwLink = "http://finance.yahoo.com/q/bc?s=^DJI&t=6m&l=on&z=m&q=l&c=^JKSE";                    
                    break;
                case "Bloomberg":
                    PathwLink = "http://www.bloomberg.com/?b=0&Intro=intro3";
                    break;
                case "Reuters":
                    PathwLink = "http://www.reuters.com/";
                    break;
                case "RBS":
                    PathwLink = "http://rbssemprametals.com/Commodities.asp";
                    break;
                case "Kompas":
                    PathwLink = "http://bisniskeuangan.kompas.com/";
                    break;
                case "Detik Finance":
                    PathwLink = "http://www.detikfinance.com/";
                    break;
                case "Historical Gold":
                    PathwLink = "http://www.kitco.com/charts/historicalgold.html";
                    break;
                default:                    
                    break;
            }

            // Navigate starts loading asynchronously, so the handler returns without waiting for
            // the page.
            webBrowser1.Navigate(PathwLink);
        }
    }
}
