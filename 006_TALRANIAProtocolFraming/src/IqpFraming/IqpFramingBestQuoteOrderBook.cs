/*
 * Parses and writes IQP|5 payloads. A one-field payload becomes a stock-code request, and three or
 * more fields become one side of a book with one OrderBookUnitData per trailing field.
 * CreateFields turns either shape back into fields.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// IQP|5 carries one side of a stock's order book and its request, told apart by field count:
    /// reply    Status|Code|OrderBookType (B or S)|Price;Lot;NumberOfOrders|Price;Lot;NumberOfOrders...
    /// request  StockCode
    /// NumberOfOrders may be left out of a level.
    /// </summary>
    public class IqpFramingBestQuoteOrderBook : IqpFramingFields
    {
        private const string Header = "IQP|5";

        public IqpFramingBestQuoteOrderBook()
            : base(Header)
        {
        }

        protected override NewFrameEventArgs ParseFields(string[] fields)
        {
            // A reply always has at least three fields, so a payload of exactly one field can only
            // be a request.
            if (fields.Length == 1)
            {
                RequestBestQuoteOrderBookFrameData request = new RequestBestQuoteOrderBookFrameData();
                request.StockCode = fields[0];
                return new RequestBestQuoteOrderBookEventArgs(request);
            }

            // Two fields fit neither shape; returning null makes ProcessStream drop the frame
            // without raising anything.
            if (fields.Length < 3)
            {
                return null;
            }

            BestQuoteOrderBookFrameData data = new BestQuoteOrderBookFrameData();
            data.Status = fields[0];
            data.Code = fields[1];
            data.OrderBookType = fields[2];
            // For example, fields[3] = "120;50;3" gives Price 120, Lot 50 and NumberOfOrders 3.
            // "120;50" leaves NumberOfOrders empty, and an empty field gives a level whose three
            // values are all empty.
            for (int i = 3; i < fields.Length; i++)
            {
                string[] units = SplitUnits(fields[i]);
                OrderBookUnitData level = new OrderBookUnitData();
                level.Price = units.Length > 0 ? units[0] : "";
                level.Lot = units.Length > 1 ? units[1] : "";
                level.NumberOfOrders = units.Length > 2 ? units[2] : "";
                data.BestQuoteOrderBookData.Add(level);
            }
            return new BestQuoteOrderBookEventArgs(data);
        }

        protected override string[] CreateFields(IFramingData frameData)
        {
            RequestBestQuoteOrderBookFrameData request = frameData as RequestBestQuoteOrderBookFrameData;
            if (request != null)
            {
                return new string[] { request.StockCode };
            }

            BestQuoteOrderBookFrameData data = (BestQuoteOrderBookFrameData)frameData;
            string[] fields = new string[3 + data.BestQuoteOrderBookData.Count];
            fields[0] = data.Status;
            fields[1] = data.Code;
            fields[2] = data.OrderBookType;
            for (int i = 0; i < data.BestQuoteOrderBookData.Count; i++)
            {
                OrderBookUnitData level = data.BestQuoteOrderBookData[i];
                // All three units are always written, so a level with no NumberOfOrders goes out
                // as "120;50;" and parses back to the same empty value.
                fields[3 + i] = JoinUnits(new string[] { level.Price, level.Lot, level.NumberOfOrders });
            }
            return fields;
        }
    }
}
