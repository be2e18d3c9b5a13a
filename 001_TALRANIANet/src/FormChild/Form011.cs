namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Amend Buy (form 011): Form012's dialog for a buy order. OrderAmmendSell keeps the side of
    /// the order it amends (Program.OrderId, chosen in Form200), and tag 11 amends it.
    /// </summary>
    public class Form011 : Form012
    {
        public Form011()
        {
            this.Name = "Form011";
            this.Tag = "011";
            this.Text = "Order Amend Buy";
        }
    }
}
