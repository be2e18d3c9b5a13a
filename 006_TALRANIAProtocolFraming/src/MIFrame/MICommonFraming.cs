/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
namespace TALRANIA.ProtocolFraming.MIFrame
{
	public class MICommonFraming
	{
		public MICommonFraming()
		{
		}
	}
}
