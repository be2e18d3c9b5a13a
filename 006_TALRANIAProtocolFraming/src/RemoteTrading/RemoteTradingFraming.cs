/*
 * Parses remote-trading frames one character at a time and also builds them as bytes.
 * ProcessStream walks a state machine that matches the prefix "S21", then reads a sequence number,
 * a packet type and data fields, each ended by STX (0x02), and on ETX (0x03) raises OnNewFrame
 * with a copy of the accumulated RTData. The byte-returning CreateFrame writes the same layout as
 * UTF-8. RTData holds the sequence number, packet type and an ordered list of string fields, and
 * its subclasses name field positions for log-on, PIN and PIN-change packets. InitStateMachine
 * must run before the first ProcessStream or ResetStateMachine call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;

using TALRANIA.ProtocolFraming;

namespace TALRANIA.ProtocolFraming.RemoteTrading
{
    /// <summary>
    /// Has no members, so RemoteTradingFraming inherits nothing from it.
    /// </summary>
    public class RemoteTradingCommonFraming
    {

    }

    /// <summary>
    /// Byte-stream parser for remote-trading frames. It expects the prefix "TALRANIA", then STX,
    /// then the sequence number, packet type and fields, each ended by STX, and the whole frame
    /// closed by ETX.
    /// </summary>
    public class RemoteTradingFraming : RemoteTradingCommonFraming, IFraming
    {
        /// <summary>
        /// STX ends the sequence number, the packet type and every data field; ETX ends the whole
        /// frame.
        /// </summary>
        const Byte ConstStx = 0x02;
        const Byte ConstEtx = 0x03;
        /// <summary>
        /// stS, st2 and st1 mean "S", "S2" and "S21" of the prefix have been matched; the remaining
        /// states say which part of the frame the next character belongs to.
        /// </summary>
        enum eRTFramingState
        {
            stIdle,
            stS,
            st2,
            st1,
            stSequenceNumber,
            stPacketType,
            stData,
        };

        /// <summary>
        /// Single accumulator reused for every frame, so subscribers receive a copy rather than
        /// this object.
        /// </summary>
        RTData _data;
        /// <summary>
        /// Text of the data field being read, moved into _data when its STX arrives.
        /// </summary>
        string _dataraw;
        /// <summary>
        /// Starts as stIdle because that is the enum's first member, value zero.
        /// </summary>
        eRTFramingState rt_state;

        public event EventHandler<NewFrameEventArgs> OnNewFrame;

        #region IFraming
        /// <summary>
        /// Returns the live accumulator, which the next frame clears; the setter discards its
        /// value.
        /// </summary>
        public IFramingData FramingData
        {
            get 
            {
                return _data; 
            }

            set { }
        }


        /// <summary>
        /// Until this runs _data is null, and ResetStateMachine or the first STX after "S21" would
        /// throw NullReferenceException.
        /// </summary>
        public void InitStateMachine()
        {
            _data = new RTData();
        }

        public void ResetStateMachine()
        {
            _data.Clear();
            rt_state = eRTFramingState.stIdle;
        }


        /// <summary>
        /// Feeds one character and always returns true. Example: "S21", STX, "7", STX, "1", STX,
        /// "ab", STX, "cd", STX, ETX raises one event whose data has SequenceNumber "7", PacketType
        /// "1" and fields "ab" and "cd". Text after the last STX but before ETX is never added as a
        /// field.
        /// </summary>
        public bool ProcessStream(Char dataByte)
        {
            switch (rt_state)
            {
                case eRTFramingState.stIdle:
                    if (dataByte == 'S')
                    {
                        rt_state = eRTFramingState.stS;
                    }
                    break;
                case eRTFramingState.stS:
                    if (dataByte == '2')
                    {
                        rt_state = eRTFramingState.st2;
                    }
                    else if (dataByte == 'S')
                    {
                        rt_state = eRTFramingState.stS;
                    }
                    else
                    {
                        rt_state = eRTFramingState.stIdle;
                    }
                    break;
                case eRTFramingState.st2:
                    if (dataByte == '1')
                    {
                        rt_state = eRTFramingState.st1;
                    }
                    else if (dataByte == 'S')
                    {
                        rt_state = eRTFramingState.stS;
                    }
                    else
                    {
                        rt_state = eRTFramingState.stIdle;
                    }
                    break;
                case eRTFramingState.st1:
                    if (dataByte == ConstStx)
                    {
                        // Clearing here makes SequenceNumber and PacketType empty, so the
                        // characters appended below form the whole value.
                        _data.Clear();
                        rt_state = eRTFramingState.stSequenceNumber;
                    }
                    else if (dataByte == 'S')
                    {
                        rt_state = eRTFramingState.stS;
                    }
                    else
                    {
                        rt_state = eRTFramingState.stIdle;
                    }
                    break;
                case eRTFramingState.stSequenceNumber:
                    if (dataByte == ConstStx)
                    {
                        rt_state = eRTFramingState.stPacketType;
                    }
                    else if (dataByte == ConstEtx)
                    {
                        // ETX before the data fields abandons the frame without raising an event.
                        rt_state = eRTFramingState.stIdle;
                    }
                    else
                    {
                        // Appends the character to the string; a sequence number of any length is
                        // accepted.
                        _data.SequenceNumber += dataByte;
                    }
                    break;
                case eRTFramingState.stPacketType:
                    if (dataByte == ConstStx)
                    {
                        _dataraw = "";
                        rt_state = eRTFramingState.stData;
                    }
                    else if (dataByte == ConstEtx)
                    {
                        rt_state = eRTFramingState.stIdle;
                    }
                    else
                    {
                        _data.PacketType += dataByte;
                    }
                    break;
                case eRTFramingState.stData:
                    if (dataByte == ConstStx)
                    {
                        _data.AddField(_dataraw);
                        _dataraw = "";
                    }
                    else if (dataByte == ConstEtx)
                    {
                        // Handlers run synchronously here, before the state returns to idle; the
                        // copy lets them keep the frame after _data is cleared for the next one.
                        if (OnNewFrame != null) OnNewFrame.Invoke(this, new NewFrameEventArgs(new RTData(_data)));
                        rt_state = eRTFramingState.stIdle;
                    }
                    else
                    {
                        _dataraw += dataByte;
                    }
                    break;
                default:
                    rt_state = eRTFramingState.stIdle;
                    break;
            }

            return true;
        }

        #endregion


        #region IFraming 成員

        public string CreateFrame(IFramingData frameData)
        {
            RTData data = (RTData)frameData;

            return "";
        }

        #endregion

        #region IFraming 成員


        /// <summary>
        /// There are no child framings; callers get null, not an empty collection.
        /// </summary>
        public Collection<IFraming> ChildFramings
        {
            get
            {
                return null;
            }
           
         }

        #endregion

        #region IFraming 成員


        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            // The "as" cast gives null for a non-RTData argument, which then throws
            // NullReferenceException on the next use of data.
            RTData data = frameData as RTData;

            byte[] frame;
            byte[] bytes;

            MemoryStream sm = new MemoryStream();
            // The frame prefix ProcessStream looks for.
            sm.Write(Encoding.UTF8.GetBytes("S21"), 0, 3);
            sm.WriteByte(2);
            // SequenceNumber and PacketType must be non-null for GetBytes; the parameterless
            // RTData constructor leaves PacketType null.
            bytes = Encoding.UTF8.GetBytes(data.SequenceNumber);
            sm.Write(bytes, 0, bytes.Length);
            sm.WriteByte(2);
            bytes = Encoding.UTF8.GetBytes(data.PacketType);
            sm.Write(bytes, 0, bytes.Length);
            sm.WriteByte(2);

            // Example: sequence "0", type "2" and fields "a" and "b" produce S 2 1 STX 0 STX 2 STX
            // a STX b STX ETX; each field gets a trailing STX, which is what ProcessStream needs
            // to keep it.
            for (int i = 0; i < data.DataLength; i++)
            {
                bytes = Encoding.UTF8.GetBytes(data.Fields[i]);
                sm.Write(bytes, 0, bytes.Length);
                sm.WriteByte(2);
            }
            sm.WriteByte(3);

            frame = new byte[sm.Length];
            // Writing left the position at the end, so the stream is rewound before its whole
            // length is read back into the array.
            sm.Seek(0, SeekOrigin.Begin);
            sm.Read(frame, 0, (int)sm.Length);
            sm.Close();

            return frame;
        }

        #endregion
    }

    #region RTData

    /// <summary>
    /// Sequence number, packet type and ordered string fields of one frame; subclasses give field
    /// positions names.
    /// </summary>
    public class RTData : IFramingData
    {
        String _SequenceNumber;
        String _PacketType;
        /// <summary>
        /// Created on first read of Fields and wrapping _Fields, not copying it, so edits through
        /// Fields reach _Fields; since _Fields is never reassigned, the wrapper stays valid after
        /// Clear.
        /// </summary>
        Collection<String> _fieldCollection;

        /// <summary>
        /// Pads with empty strings up to count and never removes any. Example: 2 fields and count 5
        /// add 3; 6 fields add none, because the loop bound is then negative.
        /// </summary>
        protected void AssertFieldCount(int count)
        {
            int addfields = count - _Fields.Count;
            for (int i = 0; i < addfields; i++)
            {
                _Fields.Add("");
            }
        }

        public String SequenceNumber
        {
            get { return _SequenceNumber; }
            set { _SequenceNumber = value; }
        }

        public String PacketType
        {
            get { return _PacketType; }
            set { _PacketType = value; }
        }

        public Collection<String> Fields
        {
            get 
            {
                if (_fieldCollection == null) _fieldCollection = new Collection<String>(_Fields);
                return _fieldCollection; 
            }
        }

        /// <summary>
        /// The initializer runs before any constructor body, so every constructor can use _Fields.
        /// </summary>
        List<String> _Fields = new List<String>();

        public RTData()
        {
            // PacketType stays null with this constructor.
            SequenceNumber = "0";
        }


        public RTData(int fieldCount, EnumRemoteTradingFrame packetType)
        {
            SequenceNumber = "0";
            // The enum's integer value as an invariant-culture decimal string.
            PacketType = Convert.ToString((int)packetType, CultureInfo.InvariantCulture);
            for (int i = 0; i < fieldCount; i++)
            {
                _Fields.Add("");
            }
        }  

        /// <summary>
        /// Copies the strings into this object's own list, so later changes to either object's
        /// fields do not affect the other.
        /// </summary>
        public RTData(RTData source)
        {
            SequenceNumber = source.SequenceNumber;
            PacketType = source.PacketType;
            _Fields.Clear();
            for (int i = 0; i < source.Fields.Count; i++)
            {
                _Fields.Add(source.Fields[i]);
            }
        }

        public void AddField(String dataField)
        {
            _Fields.Add(dataField);
        }

        #region IFramingData Members

        public int DataLength
        {
            get { return _Fields.Count; }
        }

        public void Clear()
        {
            // Sets empty strings, not the "0" the constructors give SequenceNumber.
            SequenceNumber = "";
            PacketType = "";
            _Fields.Clear();
        }

        #endregion
    }

    /// <summary>
    /// Built from a parsed frame, the packet type is forced to "2" and the list is padded to the
    /// five positions the accessors read.
    /// </summary>
    public class RTLogOnData : RTData
    {
        public RTLogOnData(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString(2, CultureInfo.InvariantCulture);
            AssertFieldCount(5);
        }

        public RTLogOnData()
            : base(5, EnumRemoteTradingFrame.LogOn)
        {
        }


        /// <summary>
        /// 使用者帳號
        /// </summary>
        public String UserId
        {
            // Fields[0]; this and the other accessors throw ArgumentOutOfRangeException if Clear
            // has emptied the list.
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        /// <summary>
        /// 使用者密碼
        /// </summary>
        public String Password
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        /// <summary>
        /// 單位代號
        /// </summary>
        public String TerminalId
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }

        /// <summary>
        /// 交易通道
        /// </summary>
        public String TradingChannel
        {
            get { return Fields[3]; }
            set { Fields[3] = value; }
        }

        /// <summary>
        /// REMOTE TRADING協議版本
        /// </summary>
        public String Version
        {
            get { return Fields[4]; }
            set { Fields[4] = value; }
        }
    }


    /// <summary>
    /// Built from a parsed frame, the packet type is forced to "3" and the list is padded to two
    /// positions.
    /// </summary>
    public class RTLogOnDeniedData : RTData
    {
        public RTLogOnDeniedData(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString(3, CultureInfo.InvariantCulture);
            AssertFieldCount(2);
        }

        public RTLogOnDeniedData()
                : base(2, EnumRemoteTradingFrame.LogOnDenied)
        {

        }

        public String UserId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }

        }
        public String Reason
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }
    }

    //    PacketType [120]
    //       ● 使用者ID 
    //       ● PIN碼 
    public class RTLogOnPin : RTData
    {
        /// <summary>
        /// Forces packet type "120" and pads to the two positions below.
        /// </summary>
        public RTLogOnPin(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString(120, CultureInfo.InvariantCulture);
            AssertFieldCount(2);
        }

        public RTLogOnPin()
            : base(2, EnumRemoteTradingFrame.LogOnPin)
        {

        }

        public String UserId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }

        }
        public String PIN
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }
    }


    /// <summary>
    /// Forces packet type "120", the same value RTLogOnPin uses, and pads to three positions.
    /// </summary>
    public class RTLogOnPinAccepted : RTData
    {
        public RTLogOnPinAccepted(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString(120, CultureInfo.InvariantCulture);
            AssertFieldCount(3);
        }

        public RTLogOnPinAccepted()
            : base(3, EnumRemoteTradingFrame.LogOnPin)
        {

        }

        public String UserId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }

        }
        public String Reason
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        /// <summary>
        /// Fields[2]; kept as the raw text received.
        /// </summary>
        public String DataCreatedTime
        {

            get { return Fields[2]; }
            set { Fields[2] = value; }
        }
    }


//    PacketType [121]
//       ● 使用者ID 
//       ● 登入被拒訊息(長度80):下列資料依序以半型逗號分隔
//          文字碼                          文字碼說明
//          Login DENIED                    使用者資料未建立
//
    public class RTLogOnPinDenied : RTData
    {
        /// <summary>
        /// Forces packet type "121" and pads to two positions, for the user ID and the denial text.
        /// </summary>
        public RTLogOnPinDenied(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString(121, CultureInfo.InvariantCulture);
            AssertFieldCount(2);
        }

        public RTLogOnPinDenied()
            : base(2, EnumRemoteTradingFrame.LogOnPinDenied)
        {

        }

        public String UserId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }

        }
        public String Reason
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }
    }

    public class RTChangePINDataRequest : RTData
    {
        /// <summary>
        /// 登入使用者PIN碼變更(Client to Server)
        /// 訊息格式描述:
        /// Paket Type: 106
        ///    ● 使用者ID 
        ///    ● 舊PIN碼
        ///    ● 新PIN碼
        /// </summary>
        /// <param name="source"></param>
        public RTChangePINDataRequest(RTData source)
            : base(source)
        {
            PacketType = Convert.ToString(106, CultureInfo.InvariantCulture);
            AssertFieldCount(3);
        }

        public RTChangePINDataRequest()
            : base(3, EnumRemoteTradingFrame.ChangePin)
        {

        }

        /// <summary>
        /// Positions 0, 1 and 2 hold the user ID, the old PIN and the new PIN.
        /// </summary>
        public String UserId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public String OldPIN
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        public String NewPIN
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }
    }



    #endregion
}
