/*
 * Typed event arguments for IQP top-20 frames: each passes the frame to NewFrameEventArgs and
 * keeps it cast to its concrete type for typed access.
 */
namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class Top20EventArgs : NewFrameEventArgs
    {
        Top20FrameData _top20;
        public Top20EventArgs(IFramingData data)
            : base(data)
        {
            // The cast throws InvalidCastException unless Data is this type or null; setting the
            // property later changes only this cached value, not base Data.
            _top20 = (Top20FrameData)Data;
        }

        public Top20FrameData Top20Data
        {
            get { return _top20; }
            set { _top20 = value; }
        }
    }

    public class RequestTop20EventArgs : NewFrameEventArgs
    {
        RequestTop20FrameData _reqdata;
        public RequestTop20EventArgs(IFramingData data)
            : base(data)
        {
            _reqdata = (RequestTop20FrameData)Data;
        }

        public RequestTop20FrameData RequestType
        {
            get { return _reqdata; }
            set { _reqdata = value; }
        }
    }

}
