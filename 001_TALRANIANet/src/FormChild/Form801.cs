/*
 * Shows the index board: the quote board base tracks the codes in Program.ListSector with index
 * fields, laid out by IndexView.gxl.
 */
using TALRANIA.ProtocolFraming.IqpFraming;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// JSX Index (form 801): the board of the IDX indices, Program.ListSector.
    /// </summary>
    public class Form801 : BaseFormQuoteBoard
    {
        public Form801()
        {
            this.Name = "Form801";
            this.Tag = "801";
            this.Text = "JSX Index";
            this.gxlFileName = "IndexView.gxl";
            this.quoteFields = new EnumQuoteFieldIdCode[] { EnumQuoteFieldIdCode.AccumulativeIndex, EnumQuoteFieldIdCode.ChangeIndex,
                EnumQuoteFieldIdCode.PercentageChange, EnumQuoteFieldIdCode.TotalVolumeIndex, EnumQuoteFieldIdCode.TotalValueIndex,
                EnumQuoteFieldIdCode.TradeFrequency };
        }

        protected override string[] getCodes()
        {
            // The same list fills the News window's sector box, so index codes and news sectors
            // come from one source.
            return Program.ListSector;
        }
    }
}
