namespace TALRANIA.Net
{
    /// <summary>
    /// The names Form000 (Enums.EnumPINState.PINOK) and OrderBook (ENUM_PINSTATE.PIN12Correct)
    /// compare Program.PINState with: the trading PIN was accepted.
    /// </summary>
    internal static class Enums
    {
        internal static class EnumPINState
        {
            internal const Program.ePINState PINOK = Program.ePINState.eStLogin;
        }
    }

    internal static class ENUM_PINSTATE
    {
        internal const Program.ePINState PIN12Correct = Program.ePINState.eStLogin;
    }
}
