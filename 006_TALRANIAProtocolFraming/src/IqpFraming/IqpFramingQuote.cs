/*
 * Turns the three IQP|1 fields into either a quote or a subscription and writes them back. The
 * branch is chosen by the first field when parsing and by the data's runtime type when writing.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// IQP|1 carries both directions, told apart by the first field:
    /// quote reply   Q|Code|fieldId=value;fieldId=value... (raises QuoteEventArgs),
    /// subscription  S|stock;stock...|fieldId;fieldId...   (raises SubscribtionEventArgs).
    /// A value is read up to the next ';', so it must not hold one.
    /// </summary>
    public class IqpFramingQuote : IqpFramingFields
    {
        private const string ConstQuote = "Q";
        private const string ConstSubscribtion = "S";

        public IqpFramingQuote()
            : base(QuoteFrameData.Header)
        {
        }

        protected override NewFrameEventArgs ParseFields(string[] fields)
        {
            // Both shapes have exactly three fields; any other count drops the frame.
            if (fields.Length != 3)
            {
                return null;
            }

            if (fields[0] == ConstQuote)
            {
                QuoteFrameData quote = new QuoteFrameData();
                quote.Code = fields[1];
                foreach (string unit in SplitUnits(fields[2]))
                {
                    // Each unit splits at its first '='. "12=4500" gives id 12 and value 4500,
                    // "a=b=c" gives id a and value "b=c", and "12" with no '=' gives an empty
                    // value.
                    int eq = unit.IndexOf('=');
                    QuoteUnitData qu = new QuoteUnitData();
                    qu.FieldId = eq < 0 ? unit : unit.Substring(0, eq);
                    qu.FieldValue = eq < 0 ? "" : unit.Substring(eq + 1);
                    quote.QuoteData.Add(qu);
                }
                return new QuoteEventArgs(quote);
            }

            if (fields[0] == ConstSubscribtion)
            {
                SubscribtionFrameData subs = new SubscribtionFrameData();
                foreach (string stock in SplitUnits(fields[1]))
                {
                    subs.SubscribeStock(stock);
                }
                foreach (string field in SplitUnits(fields[2]))
                {
                    subs.Fields.Add(field);
                }
                return new SubscribtionEventArgs(subs);
            }

            // A first field other than exactly "Q" or "S" (case counts) drops the frame.
            return null;
        }

        protected override string[] CreateFields(IFramingData frameData)
        {
            // The subscription type is tested first; anything else is cast to QuoteFrameData, and
            // the cast throws when the data is neither type.
            SubscribtionFrameData subs = frameData as SubscribtionFrameData;
            if (subs != null)
            {
                return new string[] { ConstSubscribtion, JoinUnits(subs.Stocks), JoinUnits(subs.Fields) };
            }

            QuoteFrameData quote = (QuoteFrameData)frameData;
            string[] units = new string[quote.QuoteData.Count];
            for (int i = 0; i < units.Length; i++)
            {
                // Every unit is written with '=', so a unit parsed without one comes back as
                // "12=".
                units[i] = quote.QuoteData[i].FieldId + "=" + quote.QuoteData[i].FieldValue;
            }
            return new string[] { ConstQuote, quote.Code, JoinUnits(units) };
        }
    }
}
