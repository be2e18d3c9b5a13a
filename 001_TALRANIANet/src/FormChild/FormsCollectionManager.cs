/*
 * Opens, reuses, closes and lays out MDI child forms for a host form. Open forms sit in one static
 * list shared by every manager instance, and each new form is built by reflection from a class
 * name made from its form number. DisplayForm uses the form's category to decide whether to reuse
 * an open instance or create a new one. Every form this class creates gets the host as MDI parent
 * and a FormClosed handler that drops it from the list. CheckIn saves the place and size of each
 * visible form through the repository manager under the manager's name, and Checkout reads that
 * layout back and reopens the forms in it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using TALRANIA.Net.FormChild;
using TALRANIA.Net.Properties;
using TALRANIA.LayoutTools;
using System.Globalization;
using System.Reflection;

namespace TALRANIA.Net.FormChild
{
    public class FormsCollectionManager : IManagedControl
    {
        /// <summary>
        /// Holds each child form in creation order, and get_form's index counts instances of one
        /// class in this order. A form enters the list in create_form and leaves it in
        /// frmXXX_FormClosed.
        /// </summary>
        static ArrayList mArrayForm = new ArrayList();

        
        /// <summary>
        /// One row of the table used by DisplayForm(int); only FormNumber and Category are read
        /// there.
        /// </summary>
        struct StFormList
        {
            public int FormNumber;
            public string Name;
            public EnumS21FormType Type;
            public S21FormCategories Category;

            public StFormList(int formNumber, string name, EnumS21FormType theType, S21FormCategories categories)
            {
                FormNumber = formNumber;
                Name = name;
                Type = theType;
                Category = categories;
            }
        }

        /// <summary>
        /// Maps each known form number to how it opens. Singleton reuses one window, Generic allows
        /// several, and IsOrderType replaces any open order window. A number not listed here cannot
        /// be opened through DisplayForm(int).
        /// </summary>
        StFormList[] _formlist = new StFormList[]
        {
            new StFormList(0, typeof(Form000).ToString(), EnumS21FormType.Form000StockView, S21FormCategories.Singleton),
            new StFormList(1, typeof(Form001).ToString(), EnumS21FormType.Form001ChangePassword, S21FormCategories.Singleton),
            new StFormList(2, typeof(Form002).ToString(), EnumS21FormType.Form002ChangePIN, S21FormCategories.Singleton),
            new StFormList(9, typeof(Form009).ToString(), EnumS21FormType.Form009Buy, S21FormCategories.IsOrderType),
            new StFormList(10, typeof(Form010).ToString(), EnumS21FormType.Form010Sell, S21FormCategories.IsOrderType),
            new StFormList(11, typeof(Form011).ToString(), EnumS21FormType.Form011AmmendBuy, S21FormCategories.IsOrderType),
            new StFormList(12, typeof(Form012).ToString(), EnumS21FormType.Form012AmmendSell, S21FormCategories.IsOrderType),
            new StFormList(20, typeof(Form020).ToString(), EnumS21FormType.Form020OrderSend, S21FormCategories.Singleton),
            new StFormList(21, typeof(Form021).ToString(), EnumS21FormType.Form021Withdraw, S21FormCategories.IsOrderType),
            new StFormList(101, typeof(Form101).ToString(), EnumS21FormType.Form101Portfolio, S21FormCategories.Singleton),
            new StFormList(200, typeof(Form200).ToString(), EnumS21FormType.Form200AllOrder, S21FormCategories.Singleton),
            new StFormList(204, typeof(Form204).ToString(), EnumS21FormType.Form204TradeList, S21FormCategories.Singleton),
            new StFormList(300, typeof(Form300).ToString(), EnumS21FormType.Form300TradeList, S21FormCategories.Singleton),
            new StFormList(301, typeof(Form301).ToString(), EnumS21FormType.Form301VolumeByPrice, S21FormCategories.Singleton),
            new StFormList(302, typeof(Form302).ToString(), EnumS21FormType.Form302PriceByTime, S21FormCategories.Singleton),
            new StFormList(303, typeof(Form303).ToString(), EnumS21FormType.Form303NetBuySell, S21FormCategories.Singleton),
            new StFormList(304, typeof(Form304).ToString(), EnumS21FormType.Form304PriceHistory, S21FormCategories.Singleton),
            new StFormList(307, typeof(Form307).ToString(), EnumS21FormType.Form307Top20, S21FormCategories.Singleton),
            new StFormList(308, typeof(Form308).ToString(), EnumS21FormType.Form308IDXSpecialNotation, S21FormCategories.Singleton),
            new StFormList(309, typeof(Form309).ToString(), EnumS21FormType.Form309IDXWatchlist, S21FormCategories.Singleton),
            new StFormList(310, typeof(Form310).ToString(), EnumS21FormType.Form310CompanyProfiles, S21FormCategories.Singleton),
            new StFormList(311, typeof(Form311).ToString(), EnumS21FormType.Form311Top20VolRG_Stock, S21FormCategories.Singleton),
            new StFormList(312, typeof(Form312).ToString(), EnumS21FormType.Form312Top20ValRG_Stock, S21FormCategories.Singleton),
            new StFormList(313, typeof(Form313).ToString(), EnumS21FormType.Form313Top20ActRG_Stock, S21FormCategories.Singleton),
            new StFormList(314, typeof(Form314).ToString(), EnumS21FormType.Form314Top20GainerRG, S21FormCategories.Singleton),
            new StFormList(315, typeof(Form315).ToString(), EnumS21FormType.Form315Top20LoserRG, S21FormCategories.Singleton),
            new StFormList(316, typeof(Form316).ToString(), EnumS21FormType.Form316Top20PGainerRG, S21FormCategories.Singleton),
            new StFormList(317, typeof(Form317).ToString(), EnumS21FormType.Form317Top20PLoserRG, S21FormCategories.Singleton),
            new StFormList(318, typeof(Form318).ToString(), EnumS21FormType.Form318Top20VolNRG_Stock, S21FormCategories.Singleton),
            new StFormList(319, typeof(Form319).ToString(), EnumS21FormType.Form319Top20ValNRG_Stock, S21FormCategories.Singleton),
            new StFormList(320, typeof(Form320).ToString(), EnumS21FormType.Form320Top20ActNRG_Stock, S21FormCategories.Singleton),
            new StFormList(321, typeof(Form321).ToString(), EnumS21FormType.Form321Top20GainerNRG, S21FormCategories.Singleton),
            new StFormList(322, typeof(Form322).ToString(), EnumS21FormType.Form322Top20LoserNRG, S21FormCategories.Singleton),
            new StFormList(323, typeof(Form323).ToString(), EnumS21FormType.Form323Top20PGainerNRG, S21FormCategories.Singleton),
            new StFormList(324, typeof(Form324).ToString(), EnumS21FormType.Form324Top20PLoserNRG, S21FormCategories.Singleton),
            new StFormList(325, typeof(Form325).ToString(), EnumS21FormType.Form325Top20Vol_Broker, S21FormCategories.Singleton),
            new StFormList(326, typeof(Form326).ToString(), EnumS21FormType.Form326Top20Val_Broker, S21FormCategories.Singleton),
            new StFormList(327, typeof(Form327).ToString(), EnumS21FormType.Form327Top20Act_Broker, S21FormCategories.Singleton),
            new StFormList(600, typeof(Form600).ToString(), EnumS21FormType.Form600OrderBook, S21FormCategories.Generic),
            new StFormList(700, typeof(Form700).ToString(), EnumS21FormType.Form700LiveOrder, S21FormCategories.Singleton),
            new StFormList(704, typeof(Form704).ToString(), EnumS21FormType.Form704LiveTrade, S21FormCategories.Singleton),
            new StFormList(800, typeof(Form800).ToString(), EnumS21FormType.Form800BrowserWeb, S21FormCategories.Generic),
            new StFormList(801, typeof(Form801).ToString(), EnumS21FormType.Form801JSXIndex, S21FormCategories.Singleton),
            new StFormList(802, typeof(Form802).ToString(), EnumS21FormType.Form802ForexIndex, S21FormCategories.Singleton),
            new StFormList(804, typeof(Form804).ToString(), EnumS21FormType.Form804RegionalIndex, S21FormCategories.Singleton),
            new StFormList(805, typeof(Form805).ToString(), EnumS21FormType.Form805AllBrokers, S21FormCategories.Singleton),
            new StFormList(806, typeof(Form806).ToString(), EnumS21FormType.Form806JSXIndexDetail, S21FormCategories.Singleton),
            new StFormList(808, typeof(Form808).ToString(), EnumS21FormType.Form808AllStockView, S21FormCategories.Singleton),
            new StFormList(809, typeof(Form809).ToString(), EnumS21FormType.Form809News, S21FormCategories.Singleton),
            new StFormList(810, typeof(Form810).ToString(), EnumS21FormType.Form810Research, S21FormCategories.Singleton),
            new StFormList(811, typeof(Form811).ToString(), EnumS21FormType.Form811Help, S21FormCategories.Singleton),
            new StFormList(812, typeof(Form812).ToString(), EnumS21FormType.Form812News, S21FormCategories.Singleton),
            new StFormList(813, typeof(Form813).ToString(), EnumS21FormType.Form813WebReport, S21FormCategories.Singleton),
            new StFormList(999, typeof(Form999).ToString(), EnumS21FormType.Form999Message, S21FormCategories.Singleton)
        };

        /// <summary>
        /// The host that becomes the MDI parent of every form this manager creates or restores.
        /// </summary>
        Form _MDIParent;
        /// <summary>
        /// Retrieves FormCollectionManager reference to the hosting Form
        /// </summary>
        public Form MdiParent
        {
            get { return _MDIParent; }
        }

        /// <summary>
        /// Key under which this manager's layout is saved to and read from the repository manager.
        /// </summary>
        string _Name;
        public string Name
        {
            get { return _Name; }
        }

        IRepositoryManager _RepManager;

        /// <summary>
        /// Builds one layout named after this manager, with one entry per visible form keyed by the
        /// form's full class name, and hands it to the repository manager. Hidden forms are not
        /// saved, so Checkout will not reopen them.
        /// </summary>
        public void CheckIn()
        {
            LayoutControl lay = new LayoutControl(_Name);
            Form _frm;
            for (int i = 0; i < mArrayForm.Count; i++)
            {
                _frm = (Form)mArrayForm[i];
                if (_frm.Visible)
                {
                    LayoutControl ctl = new LayoutControl(_frm.GetType().ToString());
                    // Invariant culture keeps these numbers parseable by Checkout whatever the
                    // user's regional settings are.
                    ctl.SetData("Top", _frm.Top.ToString(CultureInfo.InvariantCulture));
                    ctl.SetData("Left", _frm.Left.ToString(CultureInfo.InvariantCulture));
                    ctl.SetData("Height", _frm.Height.ToString(CultureInfo.InvariantCulture));
                    ctl.SetData("Width", _frm.Width.ToString(CultureInfo.InvariantCulture));
                    ctl.SetData("Visible", _frm.Visible.ToString(CultureInfo.InvariantCulture));
                    if (_frm.GetType() == typeof(Form600))
                    {
                        // The order book form also records its stock, so Checkout can reopen it on
                        // the same stock.
                        ctl.SetData("StockId", ((Form600)_frm).StockId);
                    }
                    lay.SetData(ctl.LayoutId, ctl.Data.ToString());
                }
            }
            _RepManager.CheckInLayout(lay);
        }

        public void Checkout()
        {
            // Reads the saved layout for this manager's name; each entry name in it is a full
            // class name.
            LayoutControl lay = new LayoutControl(_RepManager.CheckoutLayout(_Name).Data.ToString(), _Name);
            string[] namelist = lay.GetNameList();
            for (int i = 0; i < namelist.Length; i++)
            {
                // Reuses the first open form of that class before creating a new one. An unknown
                // class name yields null, and that entry is skipped.
                Form _form = get_form(namelist[i], 0);
                if (_form == null)
                {
                    _form = create_form(namelist[i]);
                }
                if (_form != null)
                {
                    _form.MdiParent = _MDIParent;
                    _form.FormClosed += new FormClosedEventHandler(frmXXX_FormClosed);
                    try
                    {
                        LayoutControl formlay = new LayoutControl(lay.GetData(namelist[i]), namelist[i]);
                        // Otherwise the form's start position replaces the stored place when it is shown.
                        _form.StartPosition = FormStartPosition.Manual;
                        // A stored value that is not a number or does not fit an int stops the
                        // restore of this form. Settings made before that value remain, and Show
                        // is skipped. Other exceptions pass up to the caller.
                        _form.Top = Convert.ToInt32(formlay.GetData("Top"), CultureInfo.InvariantCulture);
                        _form.Left = Convert.ToInt32(formlay.GetData("Left"), CultureInfo.InvariantCulture);
                        _form.Height = Convert.ToInt32(formlay.GetData("Height"), CultureInfo.InvariantCulture);
                        _form.Width = Convert.ToInt32(formlay.GetData("Width"), CultureInfo.InvariantCulture);
                        _form.Visible = Convert.ToBoolean(formlay.GetData("Visible"), CultureInfo.InvariantCulture);
                        if (_form.GetType() == typeof(Form600))
                        {
                            ((Form600)_form).StockId = formlay.GetData("StockId");
                        }
                        _form.Show();
                    }
                    catch (System.FormatException)
                    {/*do nothing*/}
                    catch (System.OverflowException)
                    {/*do nothing*/}
                    catch { throw; }
                }
            }
        }

        public System.Collections.ObjectModel.Collection<ILayout> Layouts
        {
            // Returns null in every case; layouts go through CheckIn and Checkout instead.
            get { return null; }
        }

        public System.Collections.ObjectModel.Collection<IManagedControl> ManagedChildren
        {
            get
            {
                // Takes a snapshot of the list at this moment. Each form must implement
                // IManagedControl, or the cast throws InvalidCastException.
                IManagedControl[] _Childs = new IManagedControl[mArrayForm.Count];
                for (int i = 0; i < mArrayForm.Count; i++)
                {
                    _Childs[i] = (IManagedControl)mArrayForm[i];
                }
                return new System.Collections.ObjectModel.Collection<IManagedControl>(_Childs);
            }
        }

        public IRepositoryManager RepositoryManager
        {
            get
            {
                return _RepManager;
            }
            set
            {
                _RepManager = value;
            }
        }

        /// <summary>
        /// The repository manager must be set before CheckIn, Checkout or the closing of any
        /// created form, since all three call it.
        /// </summary>
        public FormsCollectionManager(string name, IRepositoryManager repositoryManager, Form parent)
        {
            _Name = name;
            _MDIParent = parent;
            _RepManager = repositoryManager;
        }
        
        /// <summary>
        /// mengetahui Form dengan formNumber
        /// </summary>
        /// <param name="formNumber"></param>
        /// <returns></returns>
        public Form DisplayForm(int formNumber)
        {
            // Looks the number up in _formlist and opens the form with its listed category. A
            // number not in the table returns null without creating anything.
            for (int i = 0; i < _formlist.Length; i++)
            {
                if (formNumber == _formlist[i].FormNumber)
                {
                    return DisplayForm(formNumber, _formlist[i].Category);
                }
            }
            return null;
        }

        /// <summary>
        /// Opens the form for this number and category and returns it, or returns null when nothing
        /// could be created or the category is unknown.
        /// </summary>
        public Form DisplayForm(int formNumber, S21FormCategories category)
        {
            // Builds the class name with three zero-padded digits, e.g. 9 becomes
            // "TALRANIA.Net.FormChild.Form009". It must match the type's full name for get_form
            // and create_form to find it.
            string formname = "TALRANIA.Net.FormChild.Form" + formNumber.ToString("D03", CultureInfo.InvariantCulture);
            Form _form = null;
            int index;
            switch (category)
            {
                case S21FormCategories.Generic:
                    // cari Form yang belum tampil
                    index = 0;
                    // Generic walks the open instances of this class in list order until it finds
                    // a hidden one. For example, with two visible order books, indexes 0 and 1 are
                    // visible and index 2 is null, so a third one is created below.
                    _form = get_form(formname, index++);
                    while (_form != null && _form.Visible)
                    {
                        _form = get_form(formname, index++);
                    }
                    break;
                case S21FormCategories.Singleton:
                    // Singleton reuses the first open instance and brings it to the front.
                    _form = get_form(formname, 0);
                    break;
                case S21FormCategories.IsOrderType:
                    _form = get_form(formname, 0);
                    // IsOrderType closes the first open instance of every order form, including
                    // the one asked for, and then sets _form to null, so a new instance is always
                    // created. Closing also removes each form from the list through the FormClosed
                    // handler attached when it was created.
                    HideForm(typeof(Form009).ToString());
                    HideForm(typeof(Form010).ToString());
                    HideForm(typeof(Form011).ToString());
                    HideForm(typeof(Form012).ToString());
                    HideForm(typeof(Form020).ToString());
                    HideForm(typeof(Form021).ToString());
                    _form = null;
                    break;
                default:
                    return null;
            }
            // Any exception from creating or showing is swallowed. If creation failed, null is
            // returned; if Show failed, the created form is still returned and stays in the list.
            try
            {
                if (_form == null)
                {
                    // create_form adds the form to the list before it is shown, so a later
                    // get_form call finds it.
                    _form = create_form(formname);
                    if (_form == null)
                    {
                        return null;
                    }
                    // Only newly created forms get the parent and the handler here; a reused form
                    // already has both.
                    _form.MdiParent = _MDIParent;
                    _form.FormClosed += new FormClosedEventHandler(frmXXX_FormClosed);
                }
                _form.Show();
                _form.BringToFront();
            }
            catch
            {/*do nothing*/}
            return _form;
        }

        /// <summary>
        /// Menghilangkan Form.
        /// </summary>
        /// <param name="formName">Nama lengkap nama class</param>
        /// <returns></returns>
        public static bool HideForm(string formName)
        {
            // Closes, rather than hides, the first open form with the given full class name, and
            // returns true if one was found. The form then leaves the list through its FormClosed
            // handler.
            Form _form = get_form(formName, 0);
            if (_form != null)
            {
                _form.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Menghilangkan semua Form.
        /// </summary>
        /// <returns></returns>
        public static void HideAllForm()
        {
            // Only hides the forms, which stay in the list. get_form still returns them, and
            // DisplayForm's Singleton case shows the same window again.
            for (int i = 0; i < mArrayForm.Count; i++)
            {
                ((Form)mArrayForm[i]).Hide();
            }
        }

        public static void CloseAllForm()
        {
            // Each child's FormClosed handler removes it from the list, so a copy is walked.
            foreach (Form _form in mArrayForm.ToArray())
            {
                _form.Close();
            }
        }

        /// <summary>
        /// Mengetahui apakah form 'formname" sudah dibuka
        /// </summary>
        /// <param name="formname"></param>
        /// <returns></returns>
        static Form get_form(string formname, int index)
        {
            // Returns the form at the given zero-based index among the open forms whose full class
            // name equals formname, counting only that class. For example, with [Form600 A,
            // Form101, Form600 B], index 1 for Form600 returns B and index 2 returns null.
            for (int i = 0; i < mArrayForm.Count; i++)
            {
                Form _form = (Form)mArrayForm[i];
                string s = _form.GetType().ToString();
                if (s == formname)
                {
                    if (index == 0)
                    {
                        return (Form)mArrayForm[i];
                    }
                    else
                    {
                        index--;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Membuat Form 'formname'
        /// </summary>
        /// <param name="formname">Nama panjang class, misalnya TALRANIA.Net.FormChild.Form800</param>
        /// <returns></returns>
        static Form create_form(string formname)
        {
            // ambil Type dari nama panjang class
            Type t = Type.GetType(formname);
            // A name with no such form (e.g. from an older workspace file) opens nothing.
            if (t == null) return null;
            // Constructor form ini, untuk menciptakan Form, saat default constructor. yang ada parameternya abaikan
            ConstructorInfo policyCon = t.GetConstructor(new Type[] { });
            // buat Form nya
            Form theNewform = (Form)policyCon.Invoke(new object[] { });
            // masukkan ke list of FormChild
            mArrayForm.Add(theNewform);
            // ganti icon nya
            theNewform.Icon = Resources.Form;
            // Type.GetType with a bare full name searches the calling assembly and the core
            // library, so the name must belong to a form in this assembly. The form is built with
            // its parameterless constructor, added to the static list and given the shared icon.
            // Parenting and showing are left to DisplayForm and Checkout.
            return theNewform;
        }

        /// <summary>
        /// Dipanggil saat Form ditutup.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmXXX_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs when any form created by this manager closes. It removes the form's entry from
            // the layout read back from the repository manager, then takes the form out of the
            // static list.
            string s = sender.GetType().ToString();

            // Menghilangkan dari Kelompok Form Childnya
            LayoutControl lay = new LayoutControl(_RepManager.CheckoutLayout(_Name).Data.ToString(), _Name);
            lay.RemoveData(sender.GetType().ToString());
            // jika ada di singleton harus dibuang
            mArrayForm.Remove(sender);
            // Only the closed form leaves the list; other open windows of its type stay tracked.
            Form frm = get_form(s, 0);
            // ArrayList.Remove drops only the first occurrence, so this loop removes any further
            // references to the same form that get_form still finds first among its class.
            while (frm == sender)
            {
                mArrayForm.Remove(frm);
                frm = get_form(s, 0);
            }
        }
    }
}
