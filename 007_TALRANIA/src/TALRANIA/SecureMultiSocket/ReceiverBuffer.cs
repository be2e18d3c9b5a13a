/*
 * Keeps a fixed ring of 4096 preallocated 1024-byte slots, each paired with a count; the head slot
 * is filled and committed with NextHead, and the tail slot is read and released with NextTail.
 * Head equal to tail means empty, and one slot always stays unused, so at most 4095 slots hold
 * data at once. A writer fills HeadBuffer, sets HeadCounter, then calls NextHead; a reader checks
 * HasData, reads TailBuffer and TailCounter, then calls NextTail.
 */
namespace TALRANIA.SecureMultiSocket
{
    internal class ReceiverBuffer
    {
        const int MAX = 4096;
        public const int BUFFCAP = 1024;
        private System.Collections.Generic.List<byte[]> buffer;
        /// <summary>
        /// Byte count for each slot, indexed like buffer; slots are reused, so a count stays stale
        /// until it is set again.
        /// </summary>
        private int[] bufferCount;
        private int tailPointer;
        private int headPointer;

        public ReceiverBuffer()
        {
            buffer = new System.Collections.Generic.List<byte[]>(MAX);
            bufferCount = new int[MAX];
            for (int i = 0; i < MAX; ++i)
            {
                buffer.Add(new byte[BUFFCAP]);
            }
            tailPointer = 0;
            headPointer = 0;
        }

        public bool HasData()
        {
            if (headPointer == tailPointer)
                return false;
            return true;
        }

        public byte[] HeadBuffer
        {
            get
            {
                byte[] buff = null;
                lock (buffer)
                {
                    buff = buffer[headPointer];
                }
                return buff;
            }
        }

        public int HeadCounter
        {
            get
            {
                int ret = bufferCount[headPointer];
                return ret;
            }
            set
            {
                bufferCount[headPointer] = value;
            }
        }

        public bool NextHead()
        {
            int h;
            int t;

            lock (buffer)
            {
                h = headPointer;
                t = tailPointer;
            }

            // Full check: with tail at 0 and head at 4095, (4095 + 1) % 4096 is 0, so the head
            // stays put and false is returned.
            if ((h + 1) % MAX == t)
                return false;
            ++headPointer;
            if (headPointer >= MAX)
                headPointer = 0;
            return true;
        }

        public byte[] TailBuffer
        {
            get
            {
                byte[] buff = null;
                lock (buffer)
                {
                    buff = buffer[tailPointer];
                }
                return buff;
            }
        }

        public int TailCounter
        {
            get
            {
                int ret = bufferCount[tailPointer];
                return ret;
            }
            set
            {
                bufferCount[tailPointer] = value;
            }
        }

        public bool NextTail()
        {
            int h;
            int t;

            lock (buffer)
            {
                h = headPointer;
                t = tailPointer;
            }

            // Empty check: nothing has been committed past the tail, so the tail does not move.
            if (h == t)
                return false;
            ++tailPointer;
            if (tailPointer >= MAX)
                tailPointer = 0;
            return true;
        }
    }
}
