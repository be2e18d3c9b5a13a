/*
 * Handles IQP|0 control frames and keeps the whole payload line as one text.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// IQP|0|Data CR LF. The whole payload line is the control text.
    /// </summary>
    public class IqpFramingControl : IqpFramingFields
    {
        public IqpFramingControl()
            : base(ControlFrameData.Header)
        {
        }

        protected override NewFrameEventArgs ParseFields(string[] fields)
        {
            ControlFrameData data = new ControlFrameData();
            // Rejoins the fields that were split on '|', so fields {"A","B"} give "A|B". There is
            // no layout check, so every line is raised.
            data.Data = string.Join("|", fields);
            return new ControlEventArgs(data);
        }

        protected override string[] CreateFields(IFramingData frameData)
        {
            return new string[] { ((ControlFrameData)frameData).Data };
        }
    }
}
