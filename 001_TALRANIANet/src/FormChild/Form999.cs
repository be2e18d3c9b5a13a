/*
 * Shows server messages in a list while the window exists. The constructor attaches to the data
 * set's OnMessage and Dispose detaches it, so the long-lived data set stops holding the window and
 * calling into its list after disposal.
 */
using System;
using System.Windows.Forms;
using TALRANIA.Net.Data;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Message (form 999): the messages the server sends while the window is open (the data set's
    /// OnMessage), newest first.
    /// </summary>
    public class Form999 : Form
    {
        private ListView lvwMessage;

        public Form999()
        {
            this.lvwMessage = new ListView();
            this.lvwMessage.Dock = DockStyle.Fill;
            this.lvwMessage.FullRowSelect = true;
            this.lvwMessage.Name = "lvwMessage";
            this.lvwMessage.View = View.Details;
            this.lvwMessage.Columns.Add("Time", 70);
            this.lvwMessage.Columns.Add("From", 80);
            this.lvwMessage.Columns.Add("Message", 450);
            this.ClientSize = new System.Drawing.Size(620, 260);
            this.Controls.Add(this.lvwMessage);
            this.Name = "Form999";
            this.ShowIcon = false;
            this.Tag = "999";
            this.Text = "Message";
            Program.DSetTALRANIA.OnMessage += DSetTALRANIA_OnMessage;
        }

        protected override void Dispose(bool disposing)
        {
            // Only on the disposing path; the finalizer path leaves the event alone.
            if (disposing) Program.DSetTALRANIA.OnMessage -= DSetTALRANIA_OnMessage;
            base.Dispose(disposing);
        }

        private void DSetTALRANIA_OnMessage(object sender, RTMessageEventArgs e)
        {
            // Inserting at index 0 puts each new message on top; the columns are time, sender and
            // text.
            lvwMessage.Items.Insert(0, new ListViewItem(new string[] { e.MessageData.Time, e.MessageData.From, e.MessageData.Text }));
        }
    }
}
