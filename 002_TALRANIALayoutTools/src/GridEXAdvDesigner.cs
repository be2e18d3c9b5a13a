/*
 * Design-time support for GridEXAdv: it drives the inner GridEX through a GridEX designer of its
 * own. It adds verbs to open that designer, rebuild or reset the grid, load a .gxl layout file,
 * and check the grid's layout in or out of an XML repository file. Check-in and check-out ask for
 * the file and align names so the repository entry matches the form and control seen in the
 * designer. They then hand the work to a FileRepositoryManager built on that file.
 */
using System;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.Design;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Xml.XPath;
using System.ComponentModel;

namespace TALRANIA.LayoutTools
{
    public class GridEXAdvDesigner : ControlDesigner
    {
        /// <summary>
        /// Built on first request and reused afterwards, so the same verb instances are returned
        /// each time.
        /// </summary>
        DesignerVerbCollection m_verbCollection = null;
        
        GridEXDesigner grdExDsgr=null;
        GridEX grdEx = null;

        public GridEXAdvDesigner()
        {
        }

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            // Captures the inner grid of the designed GridEXAdv and initializes a separate
            // GridEXDesigner on it, whose verbs OnDesigner borrows.
            grdEx = ((GridEXAdv)Control).GridEX1;
            grdExDsgr = new GridEXDesigner();
            grdExDsgr.Initialize(grdEx);
        }

        public override DesignerVerbCollection Verbs
        {
            get
            {
                return getVerbs();
            }
        }

        private DesignerVerbCollection getVerbs()
        {
            if (m_verbCollection == null)
            {
                m_verbCollection = new DesignerVerbCollection();
                m_verbCollection.Add(new DesignerVerb("GridEX Designer...", new EventHandler(OnDesigner)));
                m_verbCollection.Add(new DesignerVerb("Retrieve Structure", new EventHandler(OnRetrieve)));
                m_verbCollection.Add(new DesignerVerb("Reset Default", new EventHandler(OnReset)));
                m_verbCollection.Add(new DesignerVerb("Load GridEX Layout...", new EventHandler(OnLoadLayout)));
                m_verbCollection.Add(new DesignerVerb("Check in GridEX Layout...", new EventHandler(OnCheckInLayout)));
                m_verbCollection.Add(new DesignerVerb("Check out GridEX Layout...", new EventHandler(OnCheckOutLayout)));
            }
            
            return m_verbCollection;
        }

        private void OnDesigner(object sender, EventArgs e)
        {
            // Runs the first verb the inner GridEX designer offers.
            grdExDsgr.Verbs[0].Invoke();
        }

        private void OnRetrieve(object sender, EventArgs e)
        {
            grdEx.RetrieveStructure();
        }

        private void OnReset(object sender, EventArgs e)
        {
            grdEx.Reset();
        }

        private void OnLoadLayout(object sender, EventArgs e)
        {
            OpenFileDialog odlg = new OpenFileDialog();
            odlg.Filter = "Layout File (*.gxl)|*.gxl";
            DialogResult result = odlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The stream is opened on the chosen .gxl file and closed once the grid has loaded
                // it.
                FileStream stream = new FileStream(odlg.FileName, FileMode.Open);
                grdEx.LoadLayoutFile(stream);
                stream.Close();
            }
        }

        private void OnCheckInLayout(object sender, EventArgs e)
        {
            PropertyDescriptor pd;
            // This local grdEx is the designed GridEXAdv and hides the field; this.grdEx is the
            // inner GridEX.
            GridEXAdv grdEx = (GridEXAdv)this.Component;
            OpenFileDialog odlg = new OpenFileDialog();
            odlg.Filter = "Xml File (*.xml)|*.xml";
            bool  IsExit;
            if (odlg.ShowDialog() == DialogResult.OK)
            {

                Form frm = grdEx.FindForm();
                pd = System.ComponentModel.TypeDescriptor.GetProperties(frm)["Name"];
                // The form's Name is read through its property descriptor and written back, so the
                // repository path uses the name that the descriptor reports.
                frm.Name = (string)pd.GetValue(frm);

                pd = System.ComponentModel.TypeDescriptor.GetProperties(grdEx)["Name"];
                // When GridEXAdv exposes a string Name property, its value is copied onto the
                // inner grid, so the inner grid takes the outer control's name.
                IsExit = (pd != null && pd.PropertyType == typeof(string));
                if (IsExit)
                {
                    string controlname = (string)pd.GetValue(grdEx);
                    pd = System.ComponentModel.TypeDescriptor.GetProperties(this.grdEx)["Name"];
                    pd.SetValue(this.grdEx, controlname);
                }

                // The manager loads the chosen file at once and is added to a fresh Container;
                // check-in goes through the GridEXAdv case and rewrites the file.
                FileRepositoryManager frm_mgr = new FileRepositoryManager(odlg.FileName);
                System.ComponentModel.Container container = new
                     System.ComponentModel.Container();
                container.Add(frm_mgr);
                frm_mgr.CheckInLayout(grdEx);
            }
        }

        private void OnCheckOutLayout(object sender, EventArgs e)
        {
            PropertyDescriptor pd;
            GridEXAdv grdEx = (GridEXAdv)this.Component;
            OpenFileDialog odlg = new OpenFileDialog();
            odlg.Filter = "Xml File (*.xml)|*.xml";
            bool IsExit;
            if (odlg.ShowDialog() == DialogResult.OK)
            {
                Form frm = grdEx.FindForm();
                pd = System.ComponentModel.TypeDescriptor.GetProperties(frm)["Name"];
                frm.Name = (string)pd.GetValue(frm);

                pd = System.ComponentModel.TypeDescriptor.GetProperties(grdEx)["Name"];
                IsExit = (pd != null && pd.PropertyType == typeof(string));
                if (IsExit)
                {
                    string controlname = (string)pd.GetValue(grdEx);
                    // Here the name is read and written back on the GridEXAdv itself, not copied
                    // to the inner grid.
                    pd = System.ComponentModel.TypeDescriptor.GetProperties(grdEx)["Name"];
                    pd.SetValue(grdEx, controlname);
                }

                FileRepositoryManager frm_mgr = new FileRepositoryManager(odlg.FileName);
                System.ComponentModel.Container container = new
                     System.ComponentModel.Container();
                container.Add(frm_mgr);
                // Check-out passes the inner grid directly, so the entry read is keyed by the
                // inner grid's current name and its form.
                frm_mgr.CheckoutLayout(this.grdEx);
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Every message the designer handles is also offered to the inner grid's
            // PreProcessMessage after the base handling.
            this.grdEx.PreProcessMessage(ref m);
        }
    }
     

}
