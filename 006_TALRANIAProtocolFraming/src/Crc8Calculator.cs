/*
 * Folds a byte into a running 8-bit value by exclusive-or; the range form reads only newData[0].
 */
namespace TALRANIA.ProtocolFraming
{
    public static class Crc8Calculator
    {
        public static byte Iterate(byte lastCrc, byte newData)
        {
            return (byte)(lastCrc ^ newData);
        }

        public static byte IterateRange(byte lastCrc, byte[] newData)
        {
            return (byte)(lastCrc ^ newData[0]);
        }
    }
}
