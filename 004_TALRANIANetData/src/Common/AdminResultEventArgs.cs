/*
 * Carries one AdminData reply to the administrator-channel events; it is fixed at construction and
 * read-only afterwards.
 */
using System;
using TALRANIA.ProtocolFraming.Administrator;

namespace TALRANIA.Net.Common
{
    /// <summary>
    /// An administrator-channel reply.
    /// </summary>
    public class AdminResultEventArgs : EventArgs
    {
        private AdminData _Result;

        public AdminResultEventArgs(AdminData result)
        {
            // Stored as given; null is not rejected.
            _Result = result;
        }

        public AdminData Result
        {
            get { return _Result; }
        }
    }
}
