/*
 * Builds an outgoing byte frame in a growable array that starts at 64 bytes. Multi-byte writers
 * emit values low byte first, and the Dle variants write every 0x10 byte twice. Writes are
 * silently ignored once more than 32768 bytes are held. GetByteStream copies the written bytes
 * out, and Clear resets the frame for reuse.
 */
#region Using Directives

using System;

#endregion

namespace TALRANIA.SecureMultiSocket
{
    /// <summary>
    /// This class enables writting binary data to a stream and read stream as byte stream.
    /// </summary>
    internal class BinaryFrame
    {
        /// <summary>
        /// byte buffer
        /// </summary>
        internal Byte[] _stream;
        /// <summary>
        /// Number of bytes written so far, which is also the next write position.
        /// </summary>
        private int _count;
        /// <summary>
        /// Current length of _stream, kept in step with every Array.Resize call.
        /// </summary>
        private int _size;

        /// <summary>
        /// Max buffer size
        /// </summary>
        private const int MAXBUFFER = 32768;	// 32K

        public BinaryFrame()
        {
            _size = 64;
            _stream = new byte[_size];
        }

        /// <summary>
        /// Clears buffer
        /// </summary>
        public void Clear()
        {
            // Clear shrinks the array back to 64 bytes as well as resetting the count, so a reused
            // frame does not keep a large buffer.
            _size = 64;
            this._count = 0;
            Array.Resize(ref this._stream, this._size);
        }

        /// <summary>
        /// Puts one byte
        /// </summary>
        /// <param name="dataValue"></param>
        public void PutByte(byte dataValue)
        {
            // The cap is checked before writing, so the count can pass 32768 by one byte (or by
            // two in PutByteDle) before further writes are dropped.
            if (_count > MAXBUFFER)
                return;

            // Growth happens in steps of 32 while at least three slots remain. That leaves room
            // for the doubled write in PutByteDle; for example, count 61 and size 64 gives 61+3 >=
            // 64, so the array grows to 96.
            if (_count + 3 >= _size)
            {
                _size = _size + 32;
                Array.Resize(ref this._stream, this._size);
            }

            this._stream[this._count++] = dataValue;
        }

        /// <summary>
        /// puts data one byte at a time and double byte if that byte is 16
        /// </summary>
        /// <param name="dataValue"></param>
        public void PutByteDle(byte dataValue)
        {
            if (_count > MAXBUFFER)
                return;

            if (_count + 3 >= _size)
            {
                _size = _size + 32;
                Array.Resize(ref this._stream, this._size);
            }
            // Duplicate bytes when they equals 0x10
            if (dataValue == 0x10)
                this._stream[this._count++] = dataValue;

            // A 0x10 byte ends up written twice, so one input byte can add two to the count.
            this._stream[this._count++] = dataValue;
        }

        /// <summary>
        /// Little-endian: 0x1234 is written as 0x34 then 0x12.
        /// </summary>
        public void PutWord(short dataValue)
        {
            this.PutByte((byte)(dataValue));
            this.PutByte((byte)(dataValue >> 8));
        }

        /// <summary>
        /// Each half is escaped on its own, so 0x1010 becomes four bytes 10 10 10 10.
        /// </summary>
        public void PutWordDle(short dataValue)
        {
            this.PutByteDle((byte)(dataValue));
            this.PutByteDle((byte)(dataValue >> 8));
        }

        public void PutInt(int dataValue)
        {
            this.PutByte((byte)(dataValue));
            this.PutByte((byte)(dataValue >> 8));
            this.PutByte((byte)(dataValue >> 16));
            this.PutByte((byte)(dataValue >> 24));
        }

        /// <summary>
        /// Little-endian with escaping; for example, 0x10 becomes 10 10 00 00 00, five bytes.
        /// </summary>
        public void PutIntDle(int dataValue)
        {
            this.PutByteDle((byte)(dataValue));
            this.PutByteDle((byte)(dataValue >> 8));
            this.PutByteDle((byte)(dataValue >> 16));
            this.PutByteDle((byte)(dataValue >> 24));
        }

        /// <summary>
        /// Writes eight bytes low byte first, and each 0x10 byte is doubled as in PutByteDle.
        /// </summary>
        public void PutInt64Dle(long dataValue)
        {
            this.PutByteDle((byte)((dataValue) & 0xFF));
            this.PutByteDle((byte)((dataValue >> 8) & 0xFF));
            this.PutByteDle((byte)((dataValue >> 16) & 0xFF));
            this.PutByteDle((byte)((dataValue >> 24) & 0xFF));
            this.PutByteDle((byte)((dataValue >> 32) & 0xFF));
            this.PutByteDle((byte)((dataValue >> 40) & 0xFF));
            this.PutByteDle((byte)((dataValue >> 48) & 0xFF));
            this.PutByteDle((byte)((dataValue >> 56) & 0xFF));
        }

        public int Count
        {
            get
            {
                return this._count;
            }
        }

       

        /// <summary>
        /// Returns a new array of exactly Count bytes, so the spare capacity is not included and
        /// later writes do not change the result.
        /// </summary>
        public byte[] GetByteStream()
        {
            byte[] byteArray = new byte[this._count];
            Array.Copy(this._stream, byteArray, this._count);
            return byteArray;
        }

        public byte[] GetByteStream(int offset, int count)
        {
            // Clamps the count to the bytes actually written; for example, with 10 bytes written,
            // offset 8 and count 5 return 2 bytes.
            if (offset + count > this._count)
                count = this._count - offset;

            byte[] byteArray = new byte[count];
            Array.Copy(this._stream, offset, byteArray, 0, count);
            return byteArray;
        }  
    }
}
