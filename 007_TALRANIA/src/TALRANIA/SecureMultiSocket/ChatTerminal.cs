using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;



namespace TALRANIA.SecureMultiSocket
{
  /// <summary>
  /// Class representing a simple chat terminal.
  /// </summary>
  public partial class ChatTerminal : UserControl
  {
    ISocket _sock;


    #region "Constructor/Destructor"


    /// <summary>
    /// Constructor <see cref="ChatTerminal"/> class.
    /// </summary>
    public ChatTerminal()
    {
      InitializeComponent();
    }

    #endregion


    #region "Property"


    /// <summary>
    /// The <see cref="ISocket"/> class used.
    /// </summary>
    public ISocket Socket
    {
      get
      {
        return _sock;
      }
      set
      {
        _sock = value;
        // Each assignment adds another handler and none is removed, so assign each socket only
        // once. Assigning null throws here.
        _sock.OnReceiveData += new EventHandler<ReceiveEventArgs>(_sock_OnRxData);
      }
    }

    #endregion


    /// <summary>
    /// Call back with received data
    /// </summary>
    /// <param name="data"></param>
    public void InsertRcvData(byte[] data)
    {
      // When called off the UI thread, Invoke re-runs this method on the UI thread and blocks the
      // caller until the text has been appended.
      if (tbRcv.InvokeRequired)
      {
        InsertRcvDataCallback d = new InsertRcvDataCallback(InsertRcvData);
        this.Invoke(d, new object[] { data });
      }
      else
      {
        // A multi-byte UTF-8 character split across two receives decodes as replacement
        // characters. Each received chunk goes on its own line.
        string text = Encoding.UTF8.GetString(data);
        tbRcv.AppendText(text + "\r\n");
        tbRcv.ScrollToCaret();
      }
    }

    /// <summary>
    /// Call back with received data
    /// </summary>
    void _sock_OnRxData(object sender, ReceiveEventArgs e)
    {
      byte[] data;
      data = new byte[e.ReceivedData.Count];
      e.ReceivedData.CopyTo(data, 0);
      InsertRcvData(data);
    }

    /// <summary>
    /// Key press event - transmit data
    /// </summary>
    private void tbXmt_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        tbXmt.Text += "\r\n";
        // Socket must be assigned before Enter is pressed. The bytes sent include the trailing CR
        // LF.
        _sock.SendData(Encoding.UTF8.GetBytes(tbXmt.Text));
        tbXmt.Text = "";
      }
    }
  }
}
