using System;
using TALRANIA.ProtocolFraming;

namespace TALRANIA.Net.Common
{
    /// <summary>
    /// The data sink every channel handler pushes its parsed frames into. The calls come on the
    /// socket receive threads, so an implementation only queues them; the owner drains the
    /// queues on its own thread.
    /// </summary>
    public interface IS21NetQueueData
    {
        /// <summary>
        /// A command frame of the MI, RT or back-office channel.
        /// </summary>
        void PushCommand(IFramingData data);

        void PushQueueQuote(IFramingData data);

        void PushQueueTrade(IFramingData data);

        void PushQueueOrder(IFramingData data);

        void PushQueueTop20(IFramingData data);

        void PushQueueBestQuoteOrderBook(IFramingData data);

        /// <summary>
        /// The text of an IQP control frame.
        /// </summary>
        void SetMarketSession(string session);

        /// <summary>
        /// A raw block received on the graph channel.
        /// </summary>
        void PushDataGraph(byte[] data);
    }
}
