/*
 * Maps IQP|3 payloads to OrderFrameData and back: the status, the code, then the order's fields
 * packed as ';' units of the third field.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// IQP|3|Status|Code|field;field;... CR LF, the trade layout with the order's own fields.
    /// </summary>
    public class IqpFramingOrder : IqpFramingFields
    {
        public IqpFramingOrder()
            : base(OrderFrameData.Header)
        {
        }

        protected override NewFrameEventArgs ParseFields(string[] fields)
        {
            // Any field count other than three drops the frame.
            if (fields.Length != 3)
            {
                return null;
            }

            OrderFrameData data = new OrderFrameData();
            data.Status = fields[0];
            data.Code = fields[1];
            // An empty third field yields no entries in Fields rather than one empty entry, and an
            // entry holding ';' would come back as several.
            foreach (string unit in SplitUnits(fields[2]))
            {
                data.Fields.Add(unit);
            }
            return new OrderEventArgs(data);
        }

        protected override string[] CreateFields(IFramingData frameData)
        {
            OrderFrameData data = (OrderFrameData)frameData;
            return new string[] { data.Status, data.Code, JoinUnits(data.Fields) };
        }
    }
}
