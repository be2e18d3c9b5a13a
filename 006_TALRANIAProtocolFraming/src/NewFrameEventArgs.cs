/*
 * Event payload carrying one parsed frame as IFramingData; the data can be replaced after
 * construction through the settable Data property.
 */
using System;

namespace TALRANIA.ProtocolFraming
{
    public class NewFrameEventArgs : EventArgs
    {
        IFramingData _Data;

        public NewFrameEventArgs(IFramingData data)
        {
            _Data = data;
        }


        public IFramingData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
    }
}
