/*
 * Sends administrator requests (log on, password change, and authentication code requests and
 * checks) over a shared SecureClientSocket, and raises one of five reply events when a framed
 * reply arrives. Initialize must run before any request method. It stores the socket, subscribes
 * to the socket's admin receive event, and replaces the framing object with a freshly prepared one
 * whose OnNewFrame handler is attached. Incoming bytes go one at a time into the framing state
 * machine, and each completed frame is routed by its packet type to the matching event. One lazily
 * created instance is shared through Instance; UserId, Password and TerminalId are static values
 * that this class stores but never reads itself.
 */
using TALRANIA.Net.Common;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.Administrator;
using TALRANIA.SecureMultiSocket;
using System;
using System.Diagnostics;

namespace TALRANIA.Net.Communication
{
    public class ClientPasswordManager : IS21NetCommunication, IS21NetAuthentication
    {
        private SecureClientSocket _socket;
        /// <summary>
        /// Replaced in Initialize. This first instance has no OnNewFrame handler attached, and this
        /// class never calls InitStateMachine or ResetStateMachine on it.
        /// </summary>
        private AdministratorFraming _frm = new AdministratorFraming();

        /// <summary>
        /// Created on the first read of Instance and kept for the life of the process; Dispose does
        /// not clear it.
        /// </summary>
        private static ClientPasswordManager _Instance = null;

        /// <summary>
        /// Each of these five delegate fields backs one public event. The add and remove accessors
        /// combine into the field, and _frm_OnNewFrame invokes the field directly.
        /// </summary>
        private EventHandler<AdminResultEventArgs> _authenticationReplied;
        private EventHandler<AdminResultEventArgs> _getAuthenticationReplied;
        private EventHandler<AdminResultEventArgs> _setAuthenticationReplied;
        private EventHandler<AdminResultEventArgs> _logOnReplied;
        private EventHandler<AdminResultEventArgs> _setLogOnReplied;

        /// <summary>
        /// Static and shared by every caller, starting empty. LogOn and SetLogOnPassword take their
        /// values as parameters and do not read these.
        /// </summary>
        private static string _UserId = "";
        private static string _Password = "";
        private static string _TerminalId = "";

        /// <summary>
        /// The private constructor leaves Instance as the only way to obtain an object.
        /// </summary>
        private ClientPasswordManager() { }

        public static string UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        public static string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        public static string TerminalId
        {
            get { return _TerminalId; }
            set { _TerminalId = value; }
        }
        public static ClientPasswordManager Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ClientPasswordManager();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Each received byte is cast to the char with the same code (0x41 becomes 'A') and fed to
        /// the framing in arrival order. The framing keeps its state between calls, so bytes are
        /// not grouped per receive event here.
        /// </summary>
        private void _socket_OnRxDataAdmin(object sender, ReceiveEventArgs e)
        {
            for (int i = 0; (i < e.ReceivedData.Count); i++)
            {
                _frm.ProcessStream((char)e.ReceivedData[i]);
            }
        }

        private void _frm_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // Relies on every frame being AdminData, since the members read below need a non-null
            // result.
            AdminData data = e.Data as AdminData;
            Trace.WriteLine("OnNewFrame", "cClientPasswordManager");
            // Writes the sequence number and packet type in brackets. For example, sequence 7 and
            // type X trace as "     [7][X]".
            Trace.WriteLine(("     [" 
                            + (data.SequenceNumber + ("][" 
                            + (data.PacketType + "]")))), "cClientPasswordManager");
            // ADMIN_SETLOGONPWD and ADMIN_ALERTLOGON both go to the same event. Any other packet
            // type is traced and then dropped. Each dispatch wraps the same data object in a new
            // AdminResultEventArgs.
            switch (data.TypedPacketType)
            {
                case AdminDataType.ADMIN_AUTHENTICATE:
                    // With no subscriber the field is null, and the reply is discarded.
                    if ((this._authenticationReplied != null))
                    {
                        this._authenticationReplied(this, new AdminResultEventArgs(data));
                    }
                    break;
                case AdminDataType.GetAuthenticationCodeReply:
                    if ((this._getAuthenticationReplied != null))
                    {
                        this._getAuthenticationReplied(this, new AdminResultEventArgs(data));
                    }
                    break;
                case AdminDataType.ADMIN_LOGON:
                    if ((this._logOnReplied != null))
                    {
                        this._logOnReplied(this, new AdminResultEventArgs(data));
                    }
                    break;
                case AdminDataType.ADMIN_SETAUTHENTICATION:
                    if ((this._setAuthenticationReplied != null))
                    {
                        this._setAuthenticationReplied(this, new AdminResultEventArgs(data));
                    }
                    break;
                case AdminDataType.ADMIN_SETLOGONPWD:
                case AdminDataType.ADMIN_ALERTLOGON:
                    if ((this._setLogOnReplied != null))
                    {
                        this._setLogOnReplied(this, new AdminResultEventArgs(data));
                    }
                    break;
            }
        }

        /// <summary>
        /// Call once per socket. Each call adds another subscription to OnReceiveDataAdmin and
        /// replaces the framing object, which discards any partial frame held by the previous one.
        /// </summary>
        public void Initialize(SecureClientSocket clientSocket)
        {
            this._socket = clientSocket;

            this._socket.OnReceiveDataAdmin += new EventHandler<ReceiveEventArgs>(this._socket_OnRxDataAdmin);
            // The state machine is initialized and reset before the frame handler is attached.
            // From then on, every completed frame reaches _frm_OnNewFrame.
            this._frm = new AdministratorFraming();
            this._frm.InitStateMachine();
            this._frm.ResetStateMachine();
            this._frm.OnNewFrame += new EventHandler<NewFrameEventArgs>(this._frm_OnNewFrame);
        }

        /// <summary>
        /// Dispose(bool) has an empty body, so the socket subscription and the shared instance stay
        /// in place after this call.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        #region IS21NetCommunication Members

        /// <summary>
        /// Gets <see cref="SecureClientSocket"/>
        /// </summary>
        public SecureClientSocket ClientSocket
        {
            // Null until Initialize has run.
            get { return _socket; }
        }

        /// <summary>
        /// Gets or sets <see cref="IS21NetQueueData"/>
        /// </summary>
        public IS21NetQueueData DataQueue
        {
            get
            {
                // Always returns null, and the setter ignores its value. Replies reach callers
                // through the events below rather than through a queue.
                return null;
            }
            set
            {
            }
        }
        /// <summary>
        /// This event triggered when authentication replied
        /// </summary>
        public event EventHandler<AdminResultEventArgs> OnAuthenticationReplied
        {
            // Synchronized accessors lock on the instance, so concurrent add and remove calls do
            // not overwrite each other's Combine or Remove result. Combining with a null field
            // yields the new handler alone. Removing the last handler sets the field back to null,
            // which _frm_OnNewFrame treats as having no subscriber.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._authenticationReplied = ((EventHandler<AdminResultEventArgs>)System.Delegate.Combine(this._authenticationReplied, value));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._authenticationReplied = ((EventHandler<AdminResultEventArgs>)System.Delegate.Remove(this._authenticationReplied, value));
            }
        }

        /// <summary>
        /// This event triggered when get authentication replied
        /// </summary>
        public event EventHandler<AdminResultEventArgs> OnGetAuthenticationReplied
        {
            // Uses the same locking and combine pattern as OnAuthenticationReplied; its field is
            // invoked for GetAuthenticationCodeReply frames.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._getAuthenticationReplied = ((EventHandler<AdminResultEventArgs>)System.Delegate.Combine(this._getAuthenticationReplied, value));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._getAuthenticationReplied = ((EventHandler<AdminResultEventArgs>)System.Delegate.Remove(this._getAuthenticationReplied, value));
            }
        }

        /// <summary>
        /// This event triggered when set authentication replied
        /// </summary>
        public event EventHandler<AdminResultEventArgs> OnSetAuthenticationReplied
        {
            // Its field is invoked for ADMIN_SETAUTHENTICATION frames.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._setAuthenticationReplied = ((EventHandler<AdminResultEventArgs>)System.Delegate.Combine(this._setAuthenticationReplied, value));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._setAuthenticationReplied = ((EventHandler<AdminResultEventArgs>)System.Delegate.Remove(this._setAuthenticationReplied, value));
            }
        }

        /// <summary>
        /// This event triggered when log on replied
        /// </summary>
        public event EventHandler<AdminResultEventArgs> OnLogOnReplied
        {
            // Its field is invoked for ADMIN_LOGON frames.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._logOnReplied = ((EventHandler<AdminResultEventArgs>)System.Delegate.Combine(this._logOnReplied, value));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._logOnReplied = ((EventHandler<AdminResultEventArgs>)System.Delegate.Remove(this._logOnReplied, value));
            }
        }

        /// <summary>
        /// This event triggered when set logon replied
        /// </summary>
        public event EventHandler<AdminResultEventArgs> OnSetLogOnReplied
        {
            // Its field is invoked for both ADMIN_SETLOGONPWD and ADMIN_ALERTLOGON frames.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._setLogOnReplied = ((EventHandler<AdminResultEventArgs>)System.Delegate.Combine(this._setLogOnReplied, value));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._setLogOnReplied = ((EventHandler<AdminResultEventArgs>)System.Delegate.Remove(this._setLogOnReplied, value));
            }
        }

        /// <summary>
        /// Requests a check of the authentication code
        /// </summary>
        /// <param name="userId">ID to login</param>
        /// <param name="caseData">full string of Admin to authenticate</param>
        /// <param name="authCode"><see cref="string"/> authentication code (from <see cref="GetAuthenticationCode"/>)</param>
        /// <returns>True if command is sent</returns>
        public bool Authenticate(string userId, IS21NetAuthData caseData, string authCode)
        {
            AdminAuthenticate auth = new AdminAuthenticate();

            auth.UserId = userId;
            auth.AuthCode = authCode;
            // caseData must be an AdminData, or the field loop cannot run. Its fields are appended
            // in index order after UserId and AuthCode are set.
            var dat = caseData as AdminData;
            for (int i = 0; i < dat.Fields.Count; i++)
            {
                ((AdminData)auth).AddField(dat.Fields[i]);
            }

            // Every request in this class passes 0 as the second CreateFrame argument. The true
            // result only means the send call returned; the server's answer arrives later as an
            // ADMIN_AUTHENTICATE frame.
            _socket.SendDataAdmin(_frm.CreateFrame(auth, 0));
            return true;
        }

        /// <summary>
        /// Requests an authentication code
        /// </summary>
        /// <param name="userId">ID to login</param>
        /// <param name="caseData"><see cref="string"/> full string of Admin to authenticate</param>
        /// <returns>Empty <see cref="string"/>; the code arrives with <see cref="OnGetAuthenticationReplied"/></returns>
        public string GetAuthenticationCode(string userId, IS21NetAuthData caseData)
        {
            // Builds its request the same way as Authenticate but carries no AuthCode field.
            AdminGetAuthentication auth = new AdminGetAuthentication();
            auth.UserId = userId;
            var dat = caseData as AdminData;
            for (int i = 0; i < dat.Fields.Count; i++)
            {
                ((AdminData)auth).AddField(dat.Fields[i]);
            }

            // The reply frame is handled asynchronously by _frm_OnNewFrame, independent of this
            // method's return.
            _socket.SendDataAdmin(_frm.CreateFrame(auth, 0));
            return "";
        }

        /// <summary>
        /// Requests to log on
        /// </summary>
        /// <param name="userId">User ID to log in</param>
        /// <param name="password">Password to log in</param>
        /// <param name="terminalId">A valid terminal code to log in</param>
        /// <returns>True if command is sent</returns>
        public bool LogOn(string userId, string password, string terminalId)
        {
            AdminLogOn logOn = new AdminLogOn();

            // The trace below logs only a fixed message, not the user ID or password. The reply
            // comes back as an ADMIN_LOGON frame.
            logOn.UserId = userId;
            logOn.TerminalId = terminalId;
            logOn.Password = password;
            Trace.WriteLine("Sending Login command", "cClientPasswordManager");
            _socket.SendDataAdmin(_frm.CreateFrame((IFramingData)logOn, 0));

            return true;
        }

        /// <summary>
        /// Requests to authorize the user with the requested code
        /// </summary>
        /// <param name="userId">User ID to log in</param>
        /// <param name="caseData"><see cref="string"/> full string of Admin to authenticate</param>
        /// <param name="authCode"><see cref="string"/> authentication code (from <see cref="GetAuthenticationCode"/>)</param>
        /// <returns>True if command is sent</returns>
        public bool SetAuthenticationCode(string userId, IS21NetAuthData caseData, string authCode)
        {
            // Copies caseData's fields the same way as Authenticate. The reply comes back as an
            // ADMIN_SETAUTHENTICATION frame.
            AdminSetAuthentication auth = new AdminSetAuthentication();

            auth.UserId = userId;
            auth.AuthCode = authCode;
            var dat = caseData as AdminData;
            for (int i = 0; i < dat.Fields.Count; i++)
            {
                ((AdminData)auth).AddField(dat.Fields[i]);
            }

            _socket.SendDataAdmin(_frm.CreateFrame((IFramingData)auth, 0));

            return true;
        }

        /// <summary>
        /// Requests to change logon password
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="password">Current password</param>
        /// <param name="newPassword">New password</param>
        /// <param name="terminalId">A valid terminal code</param>
        /// <returns>True if command is sent</returns>
        public bool SetLogOnPassword(string userId, string password, string newPassword, string terminalId)
        {
            AdminSetLogOnPassword setlogon = new AdminSetLogOnPassword();

            setlogon.UserId = userId;
            setlogon.Password = password;
            setlogon.NewPassword = newPassword;
            setlogon.TerminalId = terminalId;
            // The reply may be either ADMIN_SETLOGONPWD or ADMIN_ALERTLOGON. Both raise
            // OnSetLogOnReplied, so subscribers tell them apart through the packet type of the
            // wrapped data.
            _socket.SendDataAdmin(_frm.CreateFrame((IFramingData)setlogon, 0));

            return true;
        }

        #endregion IS21NetCommunication Members
    }
}
