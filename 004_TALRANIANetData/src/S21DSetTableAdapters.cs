namespace TALRANIA.Net.Data.S21DSetTableAdapters
{
    /// <summary>
    /// S21DSet has no table adapters: its tables are filled from the server's frames. Forms still
    /// import this namespace, so it holds this one empty type.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
