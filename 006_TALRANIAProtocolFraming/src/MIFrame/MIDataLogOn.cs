/*
 * Defines a two-field LogOn packet carrying a user id and a terminal id in Fields[0] and
 * Fields[1], with SequenceNumber fixed at "0" and PacketType set by either constructor to the
 * LogOn code as invariant-culture text.
 */
using System;
using System.Globalization;

namespace TALRANIA.ProtocolFraming.MIFrame
{
    public class MIDataLogOn : MIData
    {
        public MIDataLogOn()
            : base(2)
        {
            SequenceNumber = "0";
            PacketType = Convert.ToString((int)MIPacketTypes.LogOn, CultureInfo.InvariantCulture);
        }

        public MIDataLogOn(MIData source)
            : base(source)
        {
            SequenceNumber = "0";
            PacketType = Convert.ToString((int)MIPacketTypes.LogOn, CultureInfo.InvariantCulture);
        }

        public string UserId
        {
            set { Fields[0] = value; }
            get { return Fields[0]; }
        }

        public string TerminalId
        {
            set { Fields[1] = value; }
            get { return Fields[1]; }
        }
    }
}
