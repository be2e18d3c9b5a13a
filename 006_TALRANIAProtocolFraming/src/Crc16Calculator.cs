/*
 * Folds a byte into a running 16-bit value by exclusive-or, leaving the high byte unchanged; the
 * range form reads only newData[0].
 */
namespace TALRANIA.ProtocolFraming
{
    public static class Crc16Calculator
    {
        public static short Iterate(short lastCrc, byte newData)
        {
            return (short)(lastCrc ^ newData);
        }

        public static short IterateRange(short lastCrc, byte[] newData)
        {
            return (short)(lastCrc ^ newData[0]);
        }
    }
}
