/*
 * Shows a modal report for an unhandled exception and, if the user agrees, mails the exception
 * message and stack trace by sending SMTP commands directly over a TCP socket. Execute fills the
 * text box with a fixed notice plus the exception details and shows the dialog. Only the Auto Mail
 * button returns OK, which leads on to sendMail. The ReLogin button closes the dialog with Cancel
 * and sets Program.RestartRequest.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.IO;
using TALRANIA.Net.CustomizedControl;

namespace TALRANIA.Net
{
    /// <summary>
    /// Summary description for FormException.
    /// </summary>
    public class FormExceptionReport : Form
    {
        /// <summary>
        /// The notice constants appear only in the dialog's text box; the mail carries just the
        /// exception message and stack trace.
        /// </summary>
        private const string headMessage = "Maaf telah terjadi Exception pada program internet Trading anda. Program ini akan dapat secara otomatis mengirimkan e-mail yang berisi perincian Exception yang terjadi kepada team development. Bila anda setuju untuk mengirimkan data ini tekan tombol 'Auto Mail' bila anda tidak setuju tekan tombol 'Don't Send'. Walaupun program akan tetap berjalan namun sangat disarankan anda melakukan restart program ini.";
        private const string bodyMessage = "Email akan dikirimkan ke alamat reports@errormail.example. Dengan isi email adalah sebagai berikut : ";
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonMail;
        private System.Windows.Forms.Button buttonNo;
        private System.Windows.Forms.TextBox textBoxMessage;
        /// <summary>
        /// Closes the dialog with Cancel, like Don't Send, and also requests a restart in its click
        /// handler.
        /// </summary>
        private System.Windows.Forms.Button buttonReLogin;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonMail = new System.Windows.Forms.Button();
            this.buttonNo = new System.Windows.Forms.Button();
            this.textBoxMessage = new System.Windows.Forms.TextBox();
            this.buttonReLogin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonMail
            // 
            this.buttonMail.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonMail.Location = new System.Drawing.Point(158, 285);
            this.buttonMail.Name = "buttonMail";
            this.buttonMail.Size = new System.Drawing.Size(96, 23);
            this.buttonMail.TabIndex = 0;
            this.buttonMail.Text = "Auto Mail";
            this.buttonMail.UseVisualStyleBackColor = true;
            // 
            // buttonNo
            // 
            this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonNo.Location = new System.Drawing.Point(260, 285);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new System.Drawing.Size(100, 23);
            this.buttonNo.TabIndex = 1;
            this.buttonNo.Text = "Don\'t Send";
            this.buttonNo.UseVisualStyleBackColor = true;
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.Location = new System.Drawing.Point(2, 1);
            this.textBoxMessage.Multiline = true;
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.Size = new System.Drawing.Size(475, 278);
            this.textBoxMessage.TabIndex = 2;
            // 
            // buttonReLogin
            // 
            this.buttonReLogin.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonReLogin.Location = new System.Drawing.Point(366, 285);
            this.buttonReLogin.Name = "buttonReLogin";
            this.buttonReLogin.Size = new System.Drawing.Size(100, 23);
            this.buttonReLogin.TabIndex = 3;
            this.buttonReLogin.Text = "ReLogin";
            this.buttonReLogin.UseVisualStyleBackColor = true;
            this.buttonReLogin.Click += new System.EventHandler(this.buttonReLogin_Click);
            // 
            // FormExceptionReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 309);
            this.ControlBox = false;
            this.Controls.Add(this.buttonReLogin);
            this.Controls.Add(this.textBoxMessage);
            this.Controls.Add(this.buttonNo);
            this.Controls.Add(this.buttonMail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormExceptionReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TALRANIA.NET Exception Report";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Initialize
        /// <summary>
        /// Constructor.
        /// </summary>
        public FormExceptionReport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns true only when the user pressed Auto Mail and the send succeeded. The &amp;&amp;
        /// short-circuit means nothing is sent on Don't Send or ReLogin, and both of those return
        /// false. A null exceptionMessage throws when its Message is read.
        /// </summary>
        public static bool Execute(string subjectMessage, Exception exceptionMessage)
        {
            FormExceptionReport form = new FormExceptionReport();
            // Prefixes the designer title with the application's product name.
            form.Text = Application.ProductName + " " + form.Text;
            string textBoxMessageBody;

            textBoxMessageBody = headMessage + "\r\n";
            textBoxMessageBody += bodyMessage + "\r\n";
            textBoxMessageBody = textBoxMessageBody + exceptionMessage.Message + "\r\n";
            textBoxMessageBody = textBoxMessageBody + exceptionMessage.StackTrace + "\r\n";
  
            form.textBoxMessage.Text = textBoxMessageBody;
            if (form.ShowDialog() == DialogResult.OK &&
                sendMail(subjectMessage, exceptionMessage.Message + "\r\n" + exceptionMessage.StackTrace))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Writes each SMTP command and reads exactly one response line after it, logging the reply
        /// to Trace without checking its code, so a rejected command does not stop the sequence.
        /// ReceiveTimeout bounds each read to 5000 ms. Returns false on a failed connect or on the
        /// I/O, socket or state errors caught below, and rethrows anything else.
        /// </summary>
        private static bool sendMail(string subjectMessage, string mailMessage)
        {
            const string end = "\r\n";
            TcpClient client = new TcpClient();
            client.ReceiveTimeout = 5000;
            try
            {
                client.Connect("smtp.errormail.example", 25);
            }
            catch (SocketException)
            {
                return false;
            }
            catch
            {
                throw;
            }

            NetworkStream stream;
            StreamReader streamReader;
            byte[] data;
            try
            {
                stream = client.GetStream();
                // The reader and the writes share the client's one network stream, so each reply
                // is read in step with the command that produced it.
                streamReader = new StreamReader(client.GetStream());
                Trace.WriteLine(streamReader.ReadLine());

                data = Encoding.ASCII.GetBytes("HELO smtp.errormail.example " + end);
                stream.Write(data, 0, data.Length);
                Trace.WriteLine(streamReader.ReadLine());

                data = Encoding.ASCII.GetBytes("MAIL FROM:<reports@errormail.example>" + end);
                stream.Write(data, 0, data.Length);
                Trace.WriteLine(streamReader.ReadLine());

                data = Encoding.ASCII.GetBytes("RCPT TO:<reports@errormail.example>" + end);
                stream.Write(data, 0, data.Length);
                Trace.WriteLine(streamReader.ReadLine());
                                
                data = Encoding.ASCII.GetBytes("DATA " + end);
                stream.Write(data, 0, data.Length);   
                Trace.WriteLine(streamReader.ReadLine());
                
                // Sends a subject header line, then the body, then a line holding only '.', which
                // ends the DATA section in SMTP; the line read next is the server's reply to that
                // end marker.
                data = Encoding.ASCII.GetBytes("SUBJECT: " + subjectMessage + end + mailMessage + end + "." + end);
                stream.Write(data, 0, data.Length);
                Trace.WriteLine(streamReader.ReadLine());
                
                // Ends the SMTP session before the stream, reader and client are closed.
                data = Encoding.ASCII.GetBytes("QUIT " + end);
                stream.Write(data, 0, data.Length);
                Trace.WriteLine(streamReader.ReadLine());

                stream.Close();
                streamReader.Close();
                client.Close();
 
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            catch (IOException)
            {
                // A read that runs past ReceiveTimeout ends up here as an IOException, so a silent
                // server makes the send report failure.
                return false;
            }
            catch (SocketException)
            {
                return false;
            }
            catch
            {
                throw;
            }
           return true;
        }
        #endregion

        /// <summary>
        /// Only sets the flag; the button's Cancel DialogResult is what closes the dialog, after
        /// which Execute returns false.
        /// </summary>
        private void buttonReLogin_Click(object sender, EventArgs e)
        {
            Program.RestartRequest = true;
        }
    }
}
