/*
 * A quote board of regional indices: getCodes gives the board its codes, and rowImported names
 * each imported row by finding the row's code in the regional code list and taking the name at
 * that position.
 */
using System;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming.IqpFraming;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Regional Index (form 804): the world indices of Program.ListRegional, named by
    /// Program.ListRegionalName (the same position in both lists).
    /// </summary>
    public class Form804 : BaseFormQuoteBoard
    {
        public Form804()
        {
            this.Name = "Form804";
            this.Tag = "804";
            this.Text = "Regional Index";
            this.gxlFileName = "RegionalIndex.gxl";
            this.quoteFields = new EnumQuoteFieldIdCode[] { EnumQuoteFieldIdCode.AccumulativeIndex, EnumQuoteFieldIdCode.ChangeIndex,
                EnumQuoteFieldIdCode.PercentageChange };
        }

        protected override string[] getCodes()
        {
            return Program.ListRegional;
        }

        protected override void rowImported(S21DSet.QuoteRow row)
        {
            // Array.IndexOf returns the first match, so a code listed twice always gets the name
            // at its first position.
            row.Name = Program.ListRegionalName[Array.IndexOf(Program.ListRegional, row.Code)];
        }
    }
}
