/*
 * Empty public class with only a parameterless constructor and no state or behavior.
 */
using TALRANIA.ProtocolFraming.IqpFraming;

using System.Windows.Forms;

namespace TALRANIA.Net
{
    public class ChartDataHadler
    {
        public ChartDataHadler()
        {
        }
    }
}
