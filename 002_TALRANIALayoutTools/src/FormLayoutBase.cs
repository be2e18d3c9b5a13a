/*
 * Ties one layout record, keyed by the form's name and its own Name, to a repository manager: on
 * Load it creates the record and checks it out, and on FormClosing it checks it back in. Check-in
 * and check-out both pass on to every entry in the managed-children list, in list order. Without a
 * repository it creates its own FileRepositoryManager and OwnLayout reports true.
 * InitializeLayouts must run before CheckIn or Checkout, because both index _Layouts[0].
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.ObjectModel;

namespace TALRANIA.LayoutTools
{
    public class FormLayoutBase: System.Windows.Forms.Form,  IManagedControl
    {
        /// <summary>
        /// True only when this form created its own FileRepositoryManager instead of receiving one.
        /// </summary>
        private bool _own_layout;
        /// <summary>
        /// Holds exactly one layout once InitializeLayouts has run, and is null before that.
        /// </summary>
        private XmlLayout[] _Layouts;
        private IRepositoryManager _RepositoryManager;

        /// <summary>
        /// A null repository falls back to a new FileRepositoryManager and marks the layout as
        /// owned; otherwise the given manager is used as is.
        /// </summary>
        public FormLayoutBase(IRepositoryManager repository)
        {
            InitializeComponent();
            if (repository == null)
            {
                _RepositoryManager = new FileRepositoryManager();
                _own_layout = true;
            }
            else
            {
                _RepositoryManager = repository;
                _own_layout = false;
            }

        }
        public FormLayoutBase()
        {
            InitializeComponent();
            _RepositoryManager = new FileRepositoryManager();
            _own_layout = true;
        }
        public bool OwnLayout
        {
            get { return _own_layout; }
        }

        /// <summary>
        /// The record must exist first, because Checkout looks it up by its LayoutId and then
        /// replaces it with the repository's copy.
        /// </summary>
        private void FormLayoutBase_Load(object sender, EventArgs e)
        {
            
            InitializeLayouts();
            Checkout();
        }

        private void FormLayoutBase_FormClosing(object sender, 
            FormClosingEventArgs e)
        {
            CheckIn();
        }

        protected void InitializeLayouts()
        {
            _Layouts = new XmlLayout[1];

            // For a Form, FindForm returns the form itself, so with the designer name the id is
            // "FormLayoutBase/FormLayoutBase".
            string id = FindForm().Name + "/" + Name;
            _Layouts[0] = new XmlLayout(id);
        }
        /// <summary>
        /// Wraps the live array rather than copying it; before InitializeLayouts the array is null
        /// and the Collection constructor throws.
        /// </summary>
        public Collection<ILayout> Layouts
        {
            get { return new Collection<ILayout>(_Layouts); }
        }
        private List<IManagedControl> _ManagedChildren = 
            new List<IManagedControl>();
        /// <summary>
        /// The returned Collection wraps the list itself, so items added through it are seen by
        /// CheckIn and Checkout.
        /// </summary>
        public Collection<IManagedControl> ManagedChildren
        {
            get { return new Collection<IManagedControl>(_ManagedChildren); }
        }

        public IRepositoryManager RepositoryManager
        {
            get{return _RepositoryManager;}
            set{_RepositoryManager=value;}
        }

        /// <summary>
        /// Stores the fixed text as the layout data, hands the record to the repository, then
        /// checks in each managed child.
        /// </summary>
        public void CheckIn()
        {
            _Layouts[0].Data = "Dummy Layout";
            _RepositoryManager.CheckInLayout(_Layouts[0]);

            if (_ManagedChildren != null)
            {
                for (int i = 0; i < _ManagedChildren.Count; i++)
                {
                    _ManagedChildren[i].CheckIn();
                }
            }
  
        }

        public void Checkout()
        {
            // The cast throws InvalidCastException if the repository returns an ILayout that is
            // not an XmlLayout.
            _Layouts[0] = (XmlLayout)_RepositoryManager.CheckoutLayout(_Layouts[0].LayoutId);
            if (_ManagedChildren != null)
            {
                for (int i = 0; i < _ManagedChildren.Count; i++)
                {
                    _ManagedChildren[i].Checkout();
                }
            }
        }

 
        /// <summary>
        /// Visits every nested control depth-first, through the recursive helpers below.
        /// </summary>
        public void CheckInControls()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                checkin_allcontrols(this.Controls[i]);
            }
        }

        public void CheckoutControls()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                checkout_allcontrols(this.Controls[i]);
            }
        }

        private void checkout_allcontrols(Control controls)
        {
            for (int i = 0; i < controls.Controls.Count; i++)
            {
                checkout_allcontrols(controls.Controls[i]);
            }
        }

        private void checkin_allcontrols(Control controls)
        {
            for (int i = 0; i < controls.Controls.Count; i++)
            {
                checkin_allcontrols(controls.Controls[i]);
            }
        }

        private System.ComponentModel.IContainer components = null;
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
            this.SuspendLayout();
            // 
            // frmLayoutBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormLayoutBase";
            this.Text = "frmLayoutBase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLayoutBase_FormClosing);
            this.Load += new System.EventHandler(this.FormLayoutBase_Load);
            this.ResumeLayout(false);

        }
    }
} 
