using System;

namespace TALRANIA.Net.Common
{
    /// <summary>
    /// Logon, password and authentication-code requests of the administrator channel. The
    /// methods only send; each answer arrives through its event.
    /// </summary>
    public interface IS21NetAuthentication
    {
        event EventHandler<AdminResultEventArgs> OnAuthenticationReplied;

        event EventHandler<AdminResultEventArgs> OnGetAuthenticationReplied;

        event EventHandler<AdminResultEventArgs> OnSetAuthenticationReplied;

        event EventHandler<AdminResultEventArgs> OnLogOnReplied;

        event EventHandler<AdminResultEventArgs> OnSetLogOnReplied;

        bool Authenticate(string userId, IS21NetAuthData caseData, string authCode);

        string GetAuthenticationCode(string userId, IS21NetAuthData caseData);

        bool LogOn(string userId, string password, string terminalId);

        bool SetAuthenticationCode(string userId, IS21NetAuthData caseData, string authCode);

        bool SetLogOnPassword(string userId, string password, string newPassword, string terminalId);
    }
}
