namespace TALRANIA.ProtocolFraming.NewData
{
    /// <summary>
    /// The trade files import this namespace; it holds no other type.
    /// </summary>
    internal static class NewDataNamespace
    {
    }
}
