namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Sell (form 010): Form009's window for a new sell order.
    /// </summary>
    public class Form010 : Form009
    {
        public Form010() : base("S", "010", "Sell")
        {
        }
    }
}
