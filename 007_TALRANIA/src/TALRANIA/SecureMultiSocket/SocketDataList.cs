/*
 * Lock-guarded list of STSocketData entries looked up by sequence number. Add refuses a sequence
 * number already present. Tick ages every entry and raises OnDataExpired for each one at age 10 or
 * above, but never removes entries; callers do that through Remove or RemoveAt. Find runs before
 * Add takes its own lock, so the duplicate check and the insert are separate locked steps.
 */
using System;
using System.Collections.Generic;


namespace TALRANIA.SecureMultiSocket
{
    internal class SocketDataList
    {
        /// <summary>
        /// Returns a copy of the struct, so changing its Age or SequenceNumber does not affect the
        /// stored entry.
        /// </summary>
        public STSocketData this[int theIndex]
        {
            get
            {
                STSocketData socketData;
                lock (_list)
                {
                    socketData = this._list[theIndex];
                }
                return socketData;
            }
        }

        private List<STSocketData> _list = new List<STSocketData>();
        /// <summary>
        /// sequence # reached expire date
        /// </summary>
        public event EventHandler<System.EventArgs> OnDataExpired;

        public SocketDataList()
        {

        }

        #region Add, Find, Remove, Clear

        /// <summary>
        /// Returns false and stores nothing when the sequence number is already listed; otherwise
        /// it appends the entry with age 0.
        /// </summary>
        public bool Add(byte[] dataA, short sequenceNumberA)
        {
            int index = Find(sequenceNumberA);
            if (index != -1)
                return false;

            STSocketData socketData;
            lock (_list)
            {
                socketData = new STSocketData(dataA, sequenceNumberA);
                _list.Add(socketData);
            }
            return true;
        }

        /// <summary>
        /// Linear scan that returns the first index holding the sequence number, or -1 when none
        /// does.
        /// </summary>
        public int Find(short sequenceNumberA)
        {
            STSocketData socketData;
            lock (_list)
            {
                for (int i = 0; i < this._list.Count; i++)
                {
                    socketData = this._list[i];
                    if (socketData.SequenceNumber == sequenceNumberA)
                        return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Scans from the end and stops at the first match. It returns the index of the last
        /// element before removal, not the matched position; for example, with three entries and a
        /// match at index 0 it returns 2. It returns -1 when nothing matches.
        /// </summary>
        public int Remove(int sequenceNumberA)
        {
            STSocketData socketData;
            int lastIndex;
            lock (_list)
            {
                // Handle last one to be removed first so we dont mess with the FOR when an item is removed
                lastIndex = _list.Count - 1;

                for (int i = lastIndex; i >= 0; i--)
                {
                    socketData = _list[i];
                    if (socketData.SequenceNumber == sequenceNumberA)
                    {
                        // List.Remove deletes the first entry that is equal under
                        // STSocketData.Equals, meaning the same age and sequence number, which is
                        // not necessarily entry i.
                        _list.Remove(socketData);
                        return lastIndex;
                    }
                }

            }
            return -1;
        }

        /// <summary>
        /// An index out of range throws ArgumentOutOfRangeException from List.
        /// </summary>
        public void RemoveAt(int indexA)
        {
            lock (_list)
            {
                this._list.RemoveAt(indexA);
            }
        }

        public void Clear()
        {
            lock (_list)
            {
                this._list.Clear();
            }
        }

        #endregion

        #region Properties

        public int Count
        {
            get
            {
                return this._list.Count;
            }
        }

        /// <summary>
        /// Sums the payload lengths of all entries under the lock.
        /// </summary>
        public int TotalBytesCount
        {
            get
            {
                int total = 0;
                lock (_list)
                {
                    for (int i = 0; i < this._list.Count; i++)
                    {
                        total = total + this._list[i].Data.Count;
                    }
                }
                return total;
            }
        }

        #endregion

        #region Public Methods

        public void Tick()
        {
            STSocketData socketData;

            lock (_list)
            {
                for (int i = 0; i < this._list.Count; i++)
                {
                    socketData = this._list[i];
                    socketData.Age++;
                    // Write the modified copy back, because socketData is a separate struct copy
                    // and the increment would otherwise be lost.
                    this._list[i] = socketData;
                    // An entry added at age 0 first fires on the 10th Tick and fires again on
                    // every later Tick until it is removed. Handlers run while the lock is held
                    // and receive empty EventArgs that do not say which entry expired.
                    if (socketData.Age >= 10)
                    {
                        if (this.OnDataExpired != null)
                            this.OnDataExpired(this, new System.EventArgs());
                    }
                }
            }
        }


        #endregion

    }
}
