/*
 * Value type that pairs a payload with a 16-bit sequence number and an age counter. Because it is
 * a struct, lists and queues hand out copies, so a changed Age only persists if the copy is stored
 * back. Equality looks only at age and sequence number, never at the payload.
 */
using System;
using System.Collections.Generic;

using System.Collections.ObjectModel;

namespace TALRANIA.SecureMultiSocket
{
    /// <summary>
    /// Server Thin Socket Data Structure
    /// </summary>
    internal struct STSocketData
    {
        #region Variables

        /// <summary>
        /// Collection&lt;Byte&gt; wraps the list it is given rather than copying it, so this can
        /// share storage with the caller's array or collection.
        /// </summary>
        private Collection<Byte> _Data;
        private Int16 _SequenceNumber;
        /// <summary>
        /// Tick counter that starts at zero in both constructors and is raised by the owning
        /// container.
        /// </summary>
        private int _age;

        #endregion

        #region Properties

        public Collection<Byte> Data
        {
            get
            {
                return this._Data;
            }
        }

        public Byte[] GetDataBytes()
        {
            Byte[] bytes = new Byte[this._Data.Count];
            this._Data.CopyTo(bytes, 0);
            return bytes;
        }

        public Int16 SequenceNumber
        {
            get
            {
                return this._SequenceNumber;
            }
            set
            {
                this._SequenceNumber = value;
            }
        }

        public int Age
        {
            get
            {
                return this._age;
            }
            set
            {
                this._age = value;
            }
        }

        #endregion

        #region Constructors

        public STSocketData(Byte[] socketData, Int16 sequenceNumber)
        {
            this._Data = new Collection<Byte>(socketData);
            this._SequenceNumber = sequenceNumber;
            this._age = 0;
        }

        /// <summary>
        /// The new wrapper still refers to the same underlying storage as socketData, so two
        /// entries built this way share one payload.
        /// </summary>
        public STSocketData(Collection<Byte> socketData, Int16 sequenceNumber)
        {
            this._Data = new Collection<Byte>(socketData);
            this._SequenceNumber = sequenceNumber;
            this._age = 0;
        }
        #endregion

        #region Equality

        /// <summary>
        /// Every instance hashes to zero, so hash-based collections put all entries in one bucket
        /// and fall back to Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return (0);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is STSocketData))
                return false;

            return (Equals((STSocketData)obj));
        }

        /// <summary>
        /// Two entries with the same age and sequence number are equal even when their Data
        /// differs.
        /// </summary>
        public bool Equals(STSocketData other)
        {
            if (this._age != other._age)
                return false;
            if (this._SequenceNumber != other._SequenceNumber)
                return false;

            return (true);
        }

        public static bool operator ==(STSocketData data1, STSocketData data2)
        {
            return (data1.Equals(data2));
        }
        public static bool operator !=(STSocketData data1, STSocketData data2)
        {
            return (!data1.Equals(data2));
        }
        #endregion
    }
}
