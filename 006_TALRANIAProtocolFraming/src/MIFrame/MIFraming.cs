using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Text;
using System.IO;

namespace TALRANIA.ProtocolFraming.MIFrame
{
    /// <summary>
    /// TALRANIA.ProtocolFraming.MIFrame.MIFraming Class
    /// </summary>
    /// <remarks>
    /// MIFraming.
    /// </remarks> 
    public class MIFraming : MICommonFraming, IFraming
    {
        #region Info For Stream Frame Only
        #region Const
        /// <summary>
        /// Start-of-text byte. It follows the "TALRANIA" prefix and ends the sequence number, the packet
        /// type and every data field.
        /// </summary>
        private const byte ConstStx = 2;
        /// <summary>
        /// End-of-text byte. It closes a frame. Reading it in the data state raises OnNewFrame.
        /// </summary>
        private const byte ConstEtx = 3;
        #endregion

        #region Enumerations
        /// <summary>
        /// Parser states. The first four match the "TALRANIA" prefix one character at a time. The others
        /// collect the three parts that follow the prefix.
        /// </summary>
        enum eMIFramingState
        {
            stIdle,
            stS,
            st2,
            st1,
            stSequenceNumber,
            stPacketType,
            stData
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// Working buffer for the frame being parsed. It is cleared at the start of each frame, so
        /// handlers get a copy, never this instance.
        /// </summary>
        private MIData _data;
        /// <summary>
        /// Text of the data field currently being read. It is stored as a field only when the next
        /// STX arrives.
        /// </summary>
        private string _dataraw;
        private EventHandler<NewFrameEventArgs> _NewFrameEvent;
        private eMIFramingState mi_state;
        #endregion

        /// <summary>
        /// event On New Frame
        /// </summary>
        /// <returns></returns>
        public event EventHandler<NewFrameEventArgs> OnNewFrame
        {
            // Synchronized locks on this instance, so handlers added or removed on different
            // threads are not lost.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _NewFrameEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _NewFrameEvent -= value; }
        }

        /// <summary>
        /// get result deserialization
        /// </summary>
        public IFramingData FramingData
        {
            // This is the working buffer, so its contents change as further characters are parsed.
            get { return _data; }
            set { }
        }

        /// <summary>
        /// Initialize State Machine
        /// </summary>
        public void InitStateMachine()
        {
            // Must run before ProcessStream or ResetStateMachine, because both use _data without
            // checking it.
            _data = new MIData();
        }

        /// <summary>
        /// Reset State Machine
        /// </summary>
        public void ResetStateMachine()
        {
            // Discards any partly parsed frame. Parsing restarts at prefix detection.
            _data.Clear();
            mi_state = eMIFramingState.stIdle;
        }

        /// <summary>
        /// ProcessStream
        /// </summary>
        /// <returns></returns>
        public bool ProcessStream(char dataByte)
        {
            // Feeds one character into the frame parser. A frame is "TALRANIA" STX seq STX type STX
            // (field STX)* ETX. Characters that do not fit the prefix are dropped until a new 'S'
            // appears.
            switch (mi_state)
            {
                case eMIFramingState.stIdle:
                    // Any text before the first 'S' is ignored.
                    if (dataByte == 'S')
                        mi_state = eMIFramingState.stS;
                    break;

                case eMIFramingState.stS:
                    // A repeated 'S' keeps the match at stS. For example, "SS21" still matches the
                    // prefix, using the second 'S'.
                    if (dataByte == '2')
                        mi_state = eMIFramingState.st2;
                    else if (dataByte == 'S')
                        break;
                    else mi_state = eMIFramingState.stIdle;
                    break;

                case eMIFramingState.st2:
                    // Falling back to stS on 'S' lets "S2TALRANIA" resync on the second 'S' instead of
                    // losing it.
                    if (dataByte == '1')
                        mi_state = eMIFramingState.st1;
                    else if (dataByte == 'S')
                        mi_state = eMIFramingState.stS;
                    else
                        mi_state = eMIFramingState.stIdle;
                    break;

                case eMIFramingState.st1:
                    // The prefix is complete. Clear sets the sequence number and packet type to
                    // empty, so the appends below start from "".
                    if (dataByte == ConstStx)
                    {
                        // Clearing here, not when ETX arrives, means the last frame's data stays
                        // readable through FramingData until the next prefix.
                        _data.Clear();
                        mi_state = eMIFramingState.stSequenceNumber;
                    }
                    else if (dataByte == 'S')
                        mi_state = eMIFramingState.stS;
                    else
                        mi_state = eMIFramingState.stIdle;
                    break;

                case eMIFramingState.stSequenceNumber:
                    // The sequence number is every character up to the next STX. It is kept as
                    // text and never checked for digits.
                    if (dataByte == ConstStx)
                        mi_state = eMIFramingState.stPacketType;
                    else
                        _data.SequenceNumber += dataByte;
                    break;

                case eMIFramingState.stPacketType:
                    // The packet type is text, not a number. For example, "21" arrives as the two
                    // characters '2' and '1'.
                    if (dataByte == ConstStx)
                    {
                        // Starts the first field empty. A field can be empty, as in STX STX.
                        _dataraw = "";
                        mi_state = eMIFramingState.stData;
                    }
                    else
                        _data.PacketType += dataByte;
                    break;

                case eMIFramingState.stData:
                    if (dataByte == ConstStx)
                    {
                        // A field is stored only when its terminating STX arrives.
                        _data.AddField(_dataraw);
                        _dataraw = "";
                    }
                    else if (dataByte == ConstEtx)
                    {
                        // Text between the last STX and ETX is not stored as a field. Each field
                        // must therefore end with STX, which CreateFrame always writes.
                        if (_NewFrameEvent != null)
                        {
                            // The copy gives handlers a snapshot. It stays the same when the
                            // working buffer is cleared for the next frame.
                            _NewFrameEvent(this, new NewFrameEventArgs(new MIData(_data)));
                        }
                        // Once ETX is seen, the parser goes back to waiting for the next "TALRANIA".
                        // Bytes between frames are skipped.
                        mi_state = eMIFramingState.stIdle;
                    }
                    else
                        _dataraw += dataByte;
                    break;

                default:
                    mi_state = eMIFramingState.stIdle;
                    break;
            }
            // Always returns true. Completed frames are reported only through OnNewFrame.
            return true;
        }
        #endregion

        #region IFraming Members
        /// <summary>
        /// Create Frame
        /// </summary>
        /// <returns></returns>
        public string CreateFrame(IFramingData frameData)
        {
            MIData MIData = (MIData)frameData;
            return "";
        }

        /// <summary>
        /// Mengembalikan daftar protocol framing yang ada dalam protocol framing
        /// </summary>
        public Collection<IFraming> ChildFramings { get { return null; } }
        #endregion

        #region Create Frame
        /// <summary>
        /// Create Frame
        /// </summary>
        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            // frameData must be an MIData. Any other type gives null here and fails when the
            // sequence number is read.
            MIData pMIData = frameData as MIData;
            // write packet data into buffer

            MemoryStream buffer = new MemoryStream();    // serialization buffer

            // Prefix    : 'S21'
            buffer.Write(Encoding.UTF8.GetBytes("S21"), 0, 3);
            // STX
            buffer.WriteByte(ConstStx);
            // SequenceNumber
            byte[] sequenceBytes = Encoding.UTF8.GetBytes(pMIData.SequenceNumber);
            // The sequence number is written exactly as stored, with no padding or length prefix.
            // The STX that follows is its only delimiter.
            buffer.Write(sequenceBytes, 0, sequenceBytes.Length);
            // STX
            buffer.WriteByte(ConstStx);
            // PacketType
            byte[] packetTypeBytes = Encoding.UTF8.GetBytes(pMIData.PacketType);
            // The packet type is written as text, the same way the parser reads it.
            buffer.Write(packetTypeBytes, 0, packetTypeBytes.Length);
            // STX
            buffer.WriteByte(ConstStx);
            // Data Field
            for (int i = 0; i < pMIData.DataLength; i++)
            {
                // Every field, including the last, is followed by STX. With fields "A" and "B" the
                // frame is "TALRANIA" STX seq STX type STX "A" STX "B" STX ETX, which ProcessStream
                // reads back as two fields.
                byte[] fieldBytes = Encoding.UTF8.GetBytes(pMIData.Fields[i]);
                // Field text must not contain STX or ETX, because the reader would treat them as
                // delimiters.
                buffer.Write(fieldBytes, 0, fieldBytes.Length);
                // STX
                buffer.WriteByte(ConstStx);
            }
            // ETX
            buffer.WriteByte(ConstEtx);

            // Copies the whole buffer into an array of exactly the written length.
            byte[] cp = new byte[buffer.Length];
            // The write position is at the end, so the stream must go back to the start before
            // reading.
            buffer.Seek(0, SeekOrigin.Begin);
            buffer.Read(cp, 0, (int)buffer.Length);
            buffer.Close();

            return cp;
        }
        #endregion
    }
}
