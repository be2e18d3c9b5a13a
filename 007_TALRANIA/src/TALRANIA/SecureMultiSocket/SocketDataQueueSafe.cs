/*
 * FIFO queue of STSocketData guarded by a lock on the inner queue. Age counts Ticks only after a
 * Pop leaves entries behind, and -1 means it is not counting.
 */
#region Using Directives

using System.Collections.Generic;

using System.Threading;


#endregion

namespace TALRANIA.SecureMultiSocket
{
    /// <summary>
    /// Thread safe queue for transfering 
    /// elements of a STSocketData's strucure
    /// from the communication thread
    /// to the caller 
    /// </summary>
    internal class SocketDataQueueSafe
    {
        private Queue<STSocketData> _queue = new Queue<STSocketData>();
        private int Age;

        public SocketDataQueueSafe()
        {
            this.Age = -1;
        }


        /// <summary>
        /// Re-creates the entry so it is queued with age zero; its Data still wraps the same
        /// storage as the argument.
        /// </summary>
        public bool Push(STSocketData socketData)
        {
            STSocketData newSocketData;

            lock (_queue)
            {
                newSocketData = new STSocketData(socketData.Data, socketData.SequenceNumber);
                _queue.Enqueue(newSocketData);
            }
            return true;
        }

        /// <summary>
        /// Throws InvalidOperationException, from Queue, when the queue is empty.
        /// </summary>
        public STSocketData Peek()
        {

            STSocketData socketData;

            lock (_queue)
            {
                socketData = _queue.Peek();
            }
            return socketData;

        }

        /// <summary>
        /// Dequeuing an empty queue throws. Otherwise Age restarts at 0 if entries remain, or
        /// becomes -1 if the queue is now empty.
        /// </summary>
        public bool Pop()
        {

            lock (_queue)
            {

                _queue.Dequeue();

                if (_queue.Count == 0)
                    this.Age = -1;
                else
                    this.Age = 0;
               
            }
            return true;
        }

        public void Tick()
        {
            lock (_queue)
            {
                // Age stays -1 after Pushes alone, so counting begins only after a Pop that leaves
                // entries behind.
                if (_queue.Count > 0 && this.Age != -1)
                {
                    this.Age++;
                }
            }
        }



    }
}
