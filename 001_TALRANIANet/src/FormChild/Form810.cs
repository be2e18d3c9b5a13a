namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Research (form 810): the page Research of the intraday web address.
    /// </summary>
    public class Form810 : BaseFormWeb
    {
        public Form810()
            : base("810", "Research", "Research")
        {
        }
    }
}
