namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Help (form 811): the page Help of the intraday web address.
    /// </summary>
    public class Form811 : BaseFormWeb
    {
        public Form811()
            : base("811", "Help", "Help")
        {
        }
    }
}
