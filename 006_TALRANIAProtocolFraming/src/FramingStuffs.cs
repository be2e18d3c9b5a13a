/*
 * Base class holding, as protected constants for subclasses, the field delimiter, sub-field
 * delimiter, carriage-return and line-feed characters, plus a settable framing name.
 */
using System;

namespace TALRANIA.ProtocolFraming
{
    public class FramingStuffs
    {

        protected const Char ConstExtDelimiter = '|';
        protected const Char ConstIntDelimiter = ';';
        protected const Char ConstReturn = '\r';
        protected const Char ConstLinefeed = '\n';

        string _FramingName;
        public string FramingName
        {
            get { return _FramingName; }
            set { _FramingName = value; }
        }

    }
}
