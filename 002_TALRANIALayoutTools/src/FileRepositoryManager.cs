/*
 * Keeps control layouts in one XML document held in memory and mirrored to a file, and writes the
 * whole document back on every check-in. Controls are stored under Layouts/<form name>/<control
 * name>/PropBag, while ILayout records go to Layouts/<LayoutId>. Both paths are created on demand,
 * so reading an unknown entry adds empty elements in memory without saving them. Janus grids store
 * their GridEX layout XML and text boxes store their position; any other control type is ignored.
 * The ldom scratch document is shared by ShowData and grid check-in, and _fname names the file
 * every later save goes to.
 */
using System;
using System.Text;
using System.Xml;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.IO.Compression;
using System.Xml.XPath;
using System.Globalization;

using Janus.Windows.GridEX;

namespace TALRANIA.LayoutTools
{
    public class FileRepositoryManager: Component,IRepositoryManager
    {
        /// <summary>
        /// Opened afresh for each load and save and closed before those methods return; it is not
        /// held between calls.
        /// </summary>
        FileStream FStream;
        /// <summary>
        /// The whole repository; it gets a Layouts root when loading yields no root element, except
        /// when the file had to be created, where the first path lookup adds that root.
        /// </summary>
        XmlDocument RepositoryDom = new XmlDocument();
        /// <summary>
        /// Scratch document reloaded by ShowData and by grid check-in; its content holds only until
        /// the next of those calls.
        /// </summary>
        XmlDocument ldom = new XmlDocument();

        GZipStream zip;
        GZipStream unzip;
        string _fname;
        /// <summary>
        /// Selects gzip or plain UTF-8 XML for reading, writing and the default file extension;
        /// with false, files are plain XML with a .xml extension.
        /// </summary>
        static bool fCompressedLayout = false;

        /// <summary>
        /// The _fname set here replaces the one load_fromfile recorded, so an empty or relative
        /// name is resolved again by the same fallback in save_tofile.
        /// </summary>
        public FileRepositoryManager(string layoutFile)
        {
           load_fromfile(layoutFile);
           _fname = layoutFile;
        }

        public FileRepositoryManager()
        {
            string fname;
            // The default repository sits beside the executable, e.g. Tool.exe gives Tool.xml, or
            // Tool.gz when compression is on.
            if (fCompressedLayout)
                fname = Path.ChangeExtension(Application.ExecutablePath, "gz");
            else
                fname = Path.ChangeExtension(Application.ExecutablePath, "xml");

            load_fromfile(fname);
            _fname = fname;
        }

        #region public functions

        public void ShowData(TreeView tv)
        {
            // Each top-level child of the repository is re-parsed into ldom and the tree is
            // cleared before its nodes are added, so the tree ends up showing only the last
            // child's content; copy_mirror fills in the descendants.
            for (int j=0; j< this.RepositoryDom.ChildNodes.Count; j++)
   
            {
                ldom.LoadXml(this.RepositoryDom.ChildNodes[j].OuterXml);
                tv.Nodes.Clear();

                for (int i = 0; i < ldom.ChildNodes.Count; i++)
                {
                    XmlNode lnode = ldom.ChildNodes[i] as XmlNode;
                    TreeNode nd = new TreeNode(lnode.Name.ToString());
                    tv.Nodes.Add(nd);
                    copy_mirror(ldom.ChildNodes[i], nd);
                }
            }
        }

        /// <summary>
        /// this method checkin the layout by the type of the control
        /// </summary>
        /// <param name="owner"></param>
        public void CheckInLayout(Control owner)
        {
            // Matching is on the exact runtime type name, so a subclass of a listed type falls
            // through and nothing is stored; a GridEXAdv is stored through its inner grid, so its
            // entry is keyed by that grid's name and form.
            switch (owner.GetType().ToString())
            {
                case "Janus.Windows.GridEX.GridEX":
                    this.checkin_JanusGridEX(owner as Janus.Windows.GridEX.GridEX);
                    break;
                 case "System.Windows.Forms.TextBox":
                    this.checkin_TextBox(owner as TextBox);
                    break;
                case "TALRANIA.LayoutTools.GridEXAdv":
                     this.checkin_JanusGridEX((owner as GridEXAdv).GridEXObject);
                    break;

            }
        }

        /// <summary>
        /// this method checkout the layout by the type of the control
        /// </summary>
        /// <param name="owner"></param>
        public void CheckoutLayout(Control owner)
        {
            // Uses the same exact-type dispatch as check-in, so a control reads back the entry
            // check-in wrote only when both calls see the same type.
            switch (owner.GetType().ToString())
            {
                case "Janus.Windows.GridEX.GridEX":
                    this.checkout_JanusGridEX(owner as Janus.Windows.GridEX.GridEX);
                    break;
                case "System.Windows.Forms.TextBox":
                    this.checkout_TextBox(owner as TextBox);
                    break;
                case "TALRANIA.LayoutTools.GridEXAdv":
                    this.checkout_JanusGridEX((owner as GridEXAdv).GridEXObject);
                    break;

            }
        }



        /// <summary>
        /// IRepositroyManager interface.
        /// this method checkin the layout by ILayout object
        /// </summary>
        /// <param name="data"></param>
        public void CheckInLayout(ILayout data)
        {
            // LayoutId may contain slashes to nest deeper: "Form1/Grid" gives Layouts/Form1/Grid,
            // and get_node creates each missing level.
            string addr = "Layouts/" + data.LayoutId;
            XmlNode node = this.get_node(addr);
            // Data must be a string of XML content; it replaces everything under the node, and the
            // whole repository is then rewritten to _fname.
            node.InnerXml = (string)data.Data;
            save_tofile(_fname);
        }

        /// <summary>
        ///  IRepositroyManager interface. 
        ///  this method checkout the layout by the layoutId
        /// </summary>
        /// <param name="layoutId"></param>
        /// <returns></returns>
        public ILayout CheckoutLayout(string layoutId)
        {
            string addr = "Layouts/" + layoutId;
            // A missing id creates an empty element in memory that is not saved until the next
            // check-in, so the returned layout has empty Data rather than null.
            XmlNode node = this.get_node(addr);
            XmlLayout layout = new XmlLayout(layoutId);
            layout.Data = node.InnerXml;
            return layout;
        }

        #endregion

        private XmlNode get_node(string nodeAddr)
        {
             // Walks the path one segment at a time from the document, using each segment as an
             // XPath step relative to the current node; "Layouts/Main" finds or creates Layouts at
             // the top, then Main beneath it, so segments must be valid XML names.
             string[] pathList =nodeAddr.Split('/');
            string pathAddr = "";
            XmlNode pnode = this.RepositoryDom;
              for (int i = 0; i < pathList.Length; i++)
              {
                 if (i == 0)
                     pathAddr += pathList[i];
                 else
                    pathAddr +="/"+pathList[i];
                 
                 XmlNode chenode = pnode.SelectSingleNode(pathList[i]);
                 if (chenode == null) {
                     chenode =   this.RepositoryDom.CreateNode(XmlNodeType.Element, pathList[i], "");
                     pnode.AppendChild(chenode);                     
                 }
                 pnode = chenode;
              }

              return pnode;
        }

        public string XmlData
        {
            // Serialized form of the in-memory document, including changes not yet saved.
            get { return this.RepositoryDom.OuterXml; }
        }

        /// <summary>
        /// Replaces the in-memory document from the given path without changing _fname, so the next
        /// check-in writes this content over the repository file; load errors propagate, and the
        /// result is true whenever the method returns.
        /// </summary>
        public bool SetXmlFile(string  value)
        {
            RepositoryDom.XmlResolver = null;
            RepositoryDom.Load(value);
            return true ;
        }

        private void load_fromfile(string fileName)
        {
            // A missing file with an empty or relative name falls back to the .xml file beside the
            // executable; if that is missing too, an empty file is created and the document is
            // left without a root.
            if (!File.Exists(fileName))
            {
                if (string.IsNullOrEmpty(fileName) || string.IsNullOrEmpty(Path.GetPathRoot(fileName)))
                {
                   
                    fileName = Path.ChangeExtension(Application.ExecutablePath, "xml");
                    
                }

                if (!File.Exists(fileName))
                {
                    File.Create(fileName).Close();
                    _fname = fileName;
                    return;
                }
             
            }

            // The file is locked exclusively only for the read and is closed straight after, so no
            // lock stays on the repository.
            FStream = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            unzip = new GZipStream(FStream, CompressionMode.Decompress);

            FStream.Position = 0;
            // The buffer is eight times the file size, leaving room for decompressed gzip content;
            // plain files are read with a single Read call.
            Byte[] bytes = new Byte[FStream.Length * 8];
            int length;
            if (fCompressedLayout)
                length = unzip.Read(bytes, 0, bytes.Length);
            else
                length = FStream.Read(bytes, 0, bytes.Length);

            FStream.Close();
         
            // Bytes are decoded as UTF-8, matching what save_tofile writes.
            string  xmlData =System.Text.Encoding.UTF8.GetString(bytes, 0, length);

            // Malformed XML is ignored rather than reported; any other exception propagates.
            try
            {
                RepositoryDom.XmlResolver = null;
                if (!string.IsNullOrEmpty(xmlData))
                    RepositoryDom.LoadXml(xmlData);

            }
            catch (System.Xml.XmlException)
            {
            }
            catch 
            {
                throw;
            }

            // Whenever no root element results, as with an empty or malformed file, a Layouts root
            // is added so later lookups have a parent.
            if (RepositoryDom.DocumentElement == null)
            {
                XmlNode layoutNode = RepositoryDom.CreateNode(XmlNodeType.Element, "Layouts", null);
                RepositoryDom.AppendChild(layoutNode);
            }

            _fname = fileName;
         
        }

        private void save_tofile(string fileName)
        {
            // Resolves a missing file name the same way load_fromfile does, so both reach the same
            // file.
            if (!File.Exists(fileName))
            {
                if (string.IsNullOrEmpty(fileName) || string.IsNullOrEmpty(Path.GetPathRoot(fileName)))
                {

                    fileName = Path.ChangeExtension(Application.ExecutablePath, "xml");

                }

                if (!File.Exists(fileName))
                {
                    // When the target file is missing an empty file is created, and the document is
                    // then written to it below.
                    File.Create(fileName).Close();
                    _fname = fileName;
                }

            }
            
            // FileMode.Create truncates the file, so each save rewrites the whole repository
            // instead of appending.
            FStream = new FileStream(fileName, FileMode.Create,FileAccess.ReadWrite,FileShare.None);
            // Created with leaveOpen true, so closing it flushes the gzip data without closing
            // FStream, which is closed afterwards.
            zip = new GZipStream(FStream, CompressionMode.Compress,true);

            // Encoded as UTF-8 with no byte order mark, since GetBytes emits none.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(RepositoryDom.OuterXml);
            if (fCompressedLayout)
            {
                zip.Write(bytes, 0, bytes.Length);
                zip.Close();
            }
            else
                FStream.Write(bytes, 0, bytes.Length);

            FStream.Close();
        }

        void checkin_JanusGridEX(Janus.Windows.GridEX.GridEX owner)
        {
            // A null grid is a no-op.
            if (owner == null)
                return;
            string GEXlayout; 
            // The layout text comes from the first available source, in order: GetLayout(), the
            // design-time layout, the current layout, and finally an empty GridEXLayoutData
            // element.
            GridEXLayout Layout = owner.GetLayout();
            if (Layout != null)
            {
                GEXlayout = Layout.LayoutString;
            }
            else if (owner.DesignTimeLayout != null && !string.IsNullOrEmpty(owner.DesignTimeLayout.LayoutString))
            {
                GEXlayout = owner.DesignTimeLayout.LayoutString;
            }
            else if (owner.CurrentLayout!=null && !string.IsNullOrEmpty(owner.CurrentLayout.LayoutString))
            {
                GEXlayout = owner.CurrentLayout.LayoutString;
            }
            else 
            {
                GEXlayout = "<GridEXLayoutData></GridEXLayoutData>";
            }
            
            // Parsed so the grid's layout element can be passed on as a node; its outer XML
            // becomes the PropBag content.
            this.ldom.LoadXml(GEXlayout);
            
            XmlNode dataLayout = this.ldom.FirstChild;
                                
            // Writes to Layouts/<form>/<grid>/PropBag and saves the file immediately.
            this.checkin_layout(owner, dataLayout);
        }

        private void checkout_JanusGridEX(Janus.Windows.GridEX.GridEX owner)
        {
            // The PropBag is created when absent, so a grid with no stored entry reaches
            // LoadLayout with empty layout text.
            XmlNode dataLayout = this.checkout_layout(owner);
            if (dataLayout == null)
                return;

            GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();
            // The PropBag holds the whole GridEXLayoutData element, so its inner XML is exactly
            // the stored layout string.
            layout.LayoutString = dataLayout.InnerXml;

            // XPath, XML and argument errors end the checkout quietly and keep whatever was
            // already applied; other exceptions propagate.
            try
            {
                owner.LoadLayout(layout);

                // After LoadLayout, View, ExpandableCards and HideSelection are reapplied from
                // their elements when present; View and HideSelection need enum member names, and
                // a bad value stops the remaining settings.
                XmlNode datachildNode = dataLayout.SelectSingleNode("GridEXLayoutData/View");
                if (datachildNode != null)
                    owner.View = (Janus.Windows.GridEX.View)Enum.Parse(typeof(Janus.Windows.GridEX.View), datachildNode.FirstChild.Value);

                datachildNode = dataLayout.SelectSingleNode("GridEXLayoutData/ExpandableCards");
                if (datachildNode != null)
                    owner.ExpandableCards = Convert.ToBoolean(datachildNode.FirstChild.Value,CultureInfo.InvariantCulture );

                datachildNode = dataLayout.SelectSingleNode("GridEXLayoutData/HideSelection");
                if (datachildNode != null)
                    owner.HideSelection = (HideSelection)Enum.Parse(typeof(HideSelection), datachildNode.FirstChild.Value);


           }
            catch (System.Xml.XPath.XPathException ex)
            {
                return;
            }
            catch (System.Xml.XmlException ex) {
                return;
            }
            catch (System.ArgumentNullException ex)
            {
                return;
            }
            catch (System.ArgumentException ex)
            { 
                return;
            }
            catch 
            {
                throw;
            }
        }

        private void checkin_TextBox(TextBox owner)
        {

            // Stores the position as attributes in invariant culture, e.g. a location of (12, 40)
            // becomes <Location X="12" Y="40" />.
            XmlNode location = ldom.CreateNode(XmlNodeType.Element, "Location", "");
            XmlNode subnode = RepositoryDom.CreateNode(XmlNodeType.Attribute, "X", "");
            subnode.Value = owner.Location.X.ToString(CultureInfo.InvariantCulture);
            location.Attributes.SetNamedItem(subnode);
            subnode = RepositoryDom.CreateNode(XmlNodeType.Attribute, "Y", "");
            subnode.Value = owner.Location.Y.ToString(CultureInfo.InvariantCulture);
            location.Attributes.SetNamedItem(subnode);
            checkin_layout(owner, location);
        }

        private void checkout_TextBox(TextBox owner)
        {
            XmlNode dataLayout = this.checkout_layout(owner);
            if (dataLayout == null)
                return;

            // Without a stored Location the text box keeps its position; X and Y are parsed in
            // invariant culture to match check-in.
            XmlNode subnode = dataLayout.SelectSingleNode("Location");
            if (subnode == null)
                return;

            Point point = new Point(Convert.ToInt32(subnode.Attributes["X"].Value,CultureInfo.InvariantCulture),
                                    Convert.ToInt32(subnode.Attributes["Y"].Value,CultureInfo.InvariantCulture));

            owner.Location = point;

        }

        /// <summary>
        /// save layout of the sepecific control to the repository 
        /// </summary>
        /// <param name="belonger"></param>
        /// <param name="dataLayout"></param>
        void checkin_layout(Control belonger, XmlNode dataLayout)
        {
            // Replaces the whole PropBag content with the given node, so only the latest check-in
            // for a control is kept, and then rewrites the file.
            XmlNode parentNode = this.get_propertybag(belonger);
            parentNode.InnerXml = dataLayout.OuterXml;
            save_tofile(_fname);
        }

        /// <summary>
        /// Load specific layout from the data repository
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        private XmlNode checkout_layout(Control owner)
        {
            // The lookup creates missing elements in memory only; they are written out at the next
            // save.
            XmlNode dataLayout = this.get_propertybag(owner);
            return dataLayout;
        }

       

        /// <summary>
        /// Builds Layouts/&lt;form name&gt;/&lt;control name&gt;/PropBag, creating each missing
        /// level; grid gridOrders on form OrderForm maps to Layouts/OrderForm/gridOrders/PropBag.
        /// The control must sit on a form, and both names are used as XPath steps and element
        /// names.
        /// </summary>
        private XmlNode get_propertybag(Control owner)
        {
            string xpath = "Layouts/";

            //Layout All
            XmlNode parentNode = this.RepositoryDom.SelectSingleNode("Layouts");
            if (parentNode == null)
            {
                parentNode = this.RepositoryDom.CreateNode(XmlNodeType.Element, "Layouts", "");
                this.RepositoryDom.AppendChild(parentNode);
            }

            //Layout Form
            string frmName = owner.FindForm().Name;
            XmlNode formDataLayout = this.RepositoryDom.SelectSingleNode(xpath+frmName);
            if (formDataLayout == null)
            {
                formDataLayout = this.RepositoryDom.CreateNode(XmlNodeType.Element, frmName, "");
                parentNode.AppendChild(formDataLayout);
            }

            //Layout Control
            frmName += "/";
            string CtlName = owner.Name;
            XmlNode ctlDataLayout = this.RepositoryDom.SelectSingleNode(xpath + frmName + CtlName);
            if (ctlDataLayout == null)
            {
                ctlDataLayout = this.RepositoryDom.CreateNode(XmlNodeType.Element, CtlName, "");
                formDataLayout.AppendChild(ctlDataLayout);

                //Layout Type       
                XmlNode dataNode = RepositoryDom.CreateNode(XmlNodeType.Attribute, "Type", null);
                // The full type name is recorded only when the control element is first created
                // and is not updated later.
                dataNode.Value = owner.GetType().ToString();
                ctlDataLayout.Attributes.SetNamedItem(dataNode);
            }

            //Layout PropBag of control
            XmlNode propNode = this.RepositoryDom.SelectSingleNode(xpath + frmName + CtlName + "/" + "PropBag");
            if (propNode == null)
            {
                propNode = this.RepositoryDom.CreateNode(XmlNodeType.Element, "PropBag", "");
                ctlDataLayout.AppendChild(propNode);

            }

            return propNode;
        }

        /// <summary>
        /// Recursively adds one tree node per XML child, labelled with its name, its value if any,
        /// and each attribute as name=value; a Location element with X=12 and Y=40 shows as
        /// "Location X=12 Y=40", and a text node shows as "#text" followed by its text.
        /// </summary>
        private void copy_mirror(XmlNode xnode, TreeNode tnode)
        {
            string nodeType ;
            if (xnode != null && tnode != null)
            {
                for (int i = 0; i < xnode.ChildNodes.Count; i++)
                {
                    XmlNode subnode = xnode.ChildNodes[i];
                    if (subnode.Name == null)
                        nodeType = "";
                    else
                       nodeType = subnode.Name.ToString();

                    if (subnode.Value != null)
                        nodeType += " "+ subnode.Value.ToString();
                    
                    if(subnode.Attributes != null){
                        for (int j=0; j< subnode.Attributes.Count; j++){
                            nodeType += " "+ subnode.Attributes[j].Name+"="+subnode.Attributes[j].Value.ToString();
                        }
                    }

                    TreeNode node = tnode.Nodes.Add(nodeType);
                    copy_mirror(subnode, node);
                   
                }

                

            }

        }
    }
}
