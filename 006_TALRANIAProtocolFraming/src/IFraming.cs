using System;
using System.Collections.ObjectModel;

namespace TALRANIA.ProtocolFraming
{
    /// <summary>
    /// Payload of one frame. Every data class of every framing implements it.
    /// </summary>
    public interface IFramingData
    {
        void Clear();
    }

    /// <summary>
    /// A byte-stream parser that raises OnNewFrame per complete frame and builds frames from data.
    /// InitStateMachine must run before ResetStateMachine and ProcessStream.
    /// </summary>
    public interface IFraming
    {
        event EventHandler<NewFrameEventArgs> OnNewFrame;

        IFramingData FramingData { get; set; }

        void InitStateMachine();

        void ResetStateMachine();

        bool ProcessStream(char dataByte);

        string CreateFrame(IFramingData frameData);

        byte[] CreateFrame(IFramingData frameData, int dummy);

        Collection<IFraming> ChildFramings { get; }
    }
}
