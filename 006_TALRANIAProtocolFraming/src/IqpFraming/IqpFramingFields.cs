using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// Common part of the IQP child framings. IqpProtocolFraming eats the "IQP|n|" header and feeds
    /// the payload from its first byte: fields separated by '|' (units inside a field by ';'), ended
    /// by CR. ProcessStream returns true while inside the frame; at CR it hands the fields to
    /// ParseFields, raises the args that returns (none when the fields do not fit the layout) and
    /// returns false. CreateFrame writes Header|field|...|field CR LF; the LF is skipped by the
    /// parent while idle.
    /// </summary>
    public abstract class IqpFramingFields : FramingStuffs, IFraming
    {
        private string _header;
        private StringBuilder _line;
        private IFramingData _data;

        protected IqpFramingFields(string header)
        {
            _header = header;
        }

        public event EventHandler<NewFrameEventArgs> OnNewFrame;

        /// <summary>
        /// The data of the last frame raised.
        /// </summary>
        public IFramingData FramingData
        {
            get { return _data; }
            set { _data = value; }
        }

        public void InitStateMachine()
        {
            _line = new StringBuilder();
        }

        public void ResetStateMachine()
        {
            _line.Length = 0;
        }

        public bool ProcessStream(char dataByte)
        {
            if (dataByte != ConstReturn)
            {
                _line.Append(dataByte);
                return true;
            }

            NewFrameEventArgs e = ParseFields(_line.ToString().Split(ConstExtDelimiter));
            _line.Length = 0;
            if (e != null)
            {
                _data = e.Data;
                if (OnNewFrame != null)
                {
                    OnNewFrame(this, e);
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the typed args for the payload fields, or null when they do not fit.
        /// </summary>
        protected abstract NewFrameEventArgs ParseFields(string[] fields);

        /// <summary>
        /// Returns the payload fields of frameData in wire order.
        /// </summary>
        protected abstract string[] CreateFields(IFramingData frameData);

        public string CreateFrame(IFramingData frameData)
        {
            return _header + ConstExtDelimiter + String.Join(ConstExtDelimiter.ToString(), CreateFields(frameData)) + ConstReturn + ConstLinefeed;
        }

        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            return Encoding.UTF8.GetBytes(CreateFrame(frameData));
        }

        public Collection<IFraming> ChildFramings
        {
            get { return null; }
        }

        /// <summary>
        /// Splits a field into its ';' units; an empty field has none.
        /// </summary>
        protected static string[] SplitUnits(string field)
        {
            return field.Length == 0 ? new string[0] : field.Split(ConstIntDelimiter);
        }

        protected static string JoinUnits(IEnumerable<string> units)
        {
            return String.Join(ConstIntDelimiter.ToString(), units);
        }
    }
}
