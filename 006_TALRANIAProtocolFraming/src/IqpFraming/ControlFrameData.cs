namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// Control message (market session) as one text.
    /// </summary>
    public class ControlFrameData : IFramingData
    {
        public const string Header = "IQP|0";

        private string _Data;
        public string Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public ControlFrameData()
        {
            Data = "";
        }

        public void Clear()
        {
            Data = "";
        }
    }

    /// <summary>
    /// Shares its simple name with System.Windows.Forms.ControlEventArgs; a file importing both
    /// namespaces must qualify it.
    /// </summary>
    public class ControlEventArgs : NewFrameEventArgs
    {
        private ControlFrameData _control;

        public ControlEventArgs(IFramingData data)
            : base(data)
        {
            _control = (ControlFrameData)data;
        }

        public ControlFrameData ControlMessage
        {
            get { return _control; }
            set { _control = value; }
        }
    }
}
