using System;

namespace TALRANIA.Net.NonExecutableUpdate
{
    /// <summary>
    /// Tells which kind of operating system the update runs on.
    /// </summary>
    public class CheckOSVersion
    {
        public bool Is64Bit()
        {
            return Environment.Is64BitOperatingSystem;
        }
    }
}
