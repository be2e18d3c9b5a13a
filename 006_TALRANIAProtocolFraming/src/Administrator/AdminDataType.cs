namespace TALRANIA.ProtocolFraming.Administrator
{
    /// <summary>
    /// Administrator packet types. A request and its reply are consecutive numbers. The ADMIN_*
    /// names are the received types ClientPasswordManager dispatches on: aliases of the replies,
    /// plus ADMIN_ALERTLOGON, a server push with no request.
    /// </summary>
    public enum AdminDataType
    {
        LogOn = 0,
        LogOnReply = 1,
        SetLogOnPassword = 2,
        SetLogOnPasswordReply = 3,
        Authenticate = 4,
        AuthenticateReply = 5,
        GetAuthenticationCode = 6,
        GetAuthenticationCodeReply = 7,
        SetAuthenticationCode = 8,
        SetAuthenticationCodeReply = 9,

        ADMIN_LOGON = LogOnReply,
        ADMIN_SETLOGONPWD = SetLogOnPasswordReply,
        ADMIN_AUTHENTICATE = AuthenticateReply,
        ADMIN_SETAUTHENTICATION = SetAuthenticationCodeReply,
        ADMIN_ALERTLOGON = 10,
    }
}
