namespace TALRANIA.ProtocolFraming.QuoteData
{
    /// <summary>
    /// Form311 imports this namespace; it holds no other type. No type here may be named QuoteData.
    /// </summary>
    internal static class QuoteDataNamespace
    {
    }
}
