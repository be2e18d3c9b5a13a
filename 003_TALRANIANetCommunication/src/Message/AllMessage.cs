using System;
using System.IO;
using System.Text;

namespace GALRIVIO.SystemFramework
{
    /// <summary>
    /// A request message of the graph channel. GetObjectData writes the message into a stream with
    /// a UTF-8 BinaryWriter: the message's class name, then its fields in the order the message
    /// lists them (strings length-prefixed, dates as Int64 ticks, bytes as one byte).
    /// </summary>
    public abstract class AllMessage
    {
        /// <summary>
        /// The message's fields, in wire order.
        /// </summary>
        protected abstract object[] Fields { get; }

        public void GetObjectData(Stream stream)
        {
            BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8);
            writer.Write(GetType().Name);
            foreach (object field in Fields)
            {
                if (field is DateTime)
                {
                    writer.Write(((DateTime)field).Ticks);
                }
                else if (field is byte)
                {
                    writer.Write((byte)field);
                }
                else
                {
                    writer.Write((string)field);
                }
            }
            // The stream stays open for the caller.
            writer.Flush();
        }
    }
}
