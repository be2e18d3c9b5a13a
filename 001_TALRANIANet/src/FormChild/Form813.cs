namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Web Report (form 813): the page WebReport of the intraday web address.
    /// </summary>
    public class Form813 : BaseFormWeb
    {
        public Form813()
            : base("813", "Web Report", "WebReport")
        {
        }
    }
}
