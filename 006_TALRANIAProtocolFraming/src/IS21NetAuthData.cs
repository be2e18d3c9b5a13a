namespace TALRANIA.Net.Common
{
    /// <summary>
    /// Case data appended to an authentication request (an AdminData).
    /// </summary>
    public interface IS21NetAuthData
    {
    }
}
