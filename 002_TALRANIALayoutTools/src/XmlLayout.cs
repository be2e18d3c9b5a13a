/*
 * XmlLayout is a plain ILayout holding an id and an XML string. LayoutControl keeps an XmlDocument
 * whose root element is named after LayoutId and stores each named value as the text of a child
 * element. The constructors and SetData and RemoveData reserialize that document into Data, so
 * Data can be handed to a repository's CheckInLayout.
 */
using System;

using System.Xml;
using System.Xml.XPath;

namespace TALRANIA.LayoutTools
{
    public class XmlLayout : ILayout
    {
        string _LayoutId;
        string _LayoutData;

        public XmlLayout(string layoutId)
        {
            _LayoutId = layoutId;
            _LayoutData = "";
        }

        #region Implementing ILayout interface
        public string LayoutId
        {
            // Settable here although ILayout exposes only a getter; LayoutControl sets the id this
            // way after its base constructor runs.
            set { _LayoutId = value; }
            get { return _LayoutId; }
        }
        public object Data
        {
            // Only strings or null are accepted; any other object fails the cast.
            set { _LayoutData = (string)value; }
            get { return _LayoutData; }
        }
        #endregion
    }

    /// <summary>
    /// The LayoutControl class
    /// field LayoutId : control intal name
    /// field Data     : Data stored xml string
    /// </summary>
    public class LayoutControl : XmlLayout
    {
        XmlDocument lDom = new XmlDocument();

        public LayoutControl(string name)
            : base("")
        {
            // Starts as a single empty root named after the layout, e.g. "Grid" gives Data "<Grid
            // />".
            XmlNode node = lDom.CreateNode(XmlNodeType.Element, name, null);
            lDom.AppendChild(node);
            this.LayoutId = name;
            this.Data = lDom.OuterXml;
        }

        public LayoutControl(IXPathNavigable dataSource)
            : base("")
        {
            try
            {
                // A source that is not an XmlNode is ignored, leaving lDom empty so the
                // FirstChild access below throws; nodes from another document are imported.
                lDom.AppendChild(lDom.ImportNode(dataSource as XmlNode, true));
            }

            catch (System.InvalidOperationException)
            {
            }
            catch (System.ArgumentException)
            {
            }
            catch
            {
                throw;
            }
            // The id is taken from the imported node's name.
            this.LayoutId = lDom.FirstChild.Name;
            this.Data = lDom.OuterXml;
        }

        /// <summary>
        /// Loaded XML wins over name: ("&lt;Grid&gt;&lt;Width&gt;5&lt;/Width&gt;&lt;/Grid&gt;",
        /// "X") gives LayoutId "Grid", while empty or malformed text gives an empty root named X.
        /// </summary>
        public LayoutControl(string layoutData, string name)
            : base("")
        {

            try
            {
                lDom.XmlResolver = null;
                if (!string.IsNullOrEmpty(layoutData))
                    lDom.LoadXml(layoutData);

            }
            catch (System.Xml.XmlException)
            {
            }
                
            catch (System.NullReferenceException) 
            { 
            }
            catch 
            {
                throw;
            }

            if (lDom.DocumentElement == null)
            {
                XmlNode node = lDom.CreateNode(XmlNodeType.Element, name, null);
                lDom.AppendChild(node);
            }

            this.LayoutId = lDom.DocumentElement.Name;
            this.Data = lDom.OuterXml;
        }

        public void SetData(string dataName, string data)
        {
            XmlNode node = this.get_data_node(dataName);
            // With LayoutId Grid, SetData("Width", "120") yields Data
            // "<Grid><Width>120</Width></Grid>"; an existing value is replaced.
            node.InnerText = data;

            this.Data = lDom.OuterXml;
        }

        public string GetData(string dataName)
        {
            // An unknown name is added as an empty element and yields an empty string, but Data is
            // not refreshed, so that element is missing from Data until the next SetData or
            // RemoveData.
            XmlNode node = this.get_data_node(dataName);
            return node.InnerText;
        }


        public void RemoveData(string dataName)
        {
            XmlNode pnode = this.lDom.DocumentElement;
            // get_data_node creates the child when it is missing, so removing an unknown name just
            // adds then removes it; Data is refreshed after removal.
            XmlNode cnode = get_data_node(dataName);
            if (pnode != null)
            {
                try
                {
                    pnode.RemoveChild(cnode);
                    this.Data = lDom.OuterXml;
                }
                catch (System.ArgumentException ex)
                {
                    return;
                }
                catch (System.NullReferenceException ex) { 
                    return;
                }
                catch {
                    throw;
                }
            }
        }

        public string[] GetNameList()
        {
            // Lists the names of all root children in document order, so loaded text or comment
            // nodes appear as #text or #comment; with no root the list is empty.
            XmlNode pnode = this.lDom.DocumentElement;
            string[] nameList ;
            if (pnode == null)
                nameList = new string[0];
            else
                nameList = new string[pnode.ChildNodes.Count];

            for (int i = 0; i < nameList.Length; i++)
            {
                nameList[i] = pnode.ChildNodes[i].Name;
            }

            return nameList;
        }

        /// <summary>
        /// Finds the root by LayoutId and the child by dataName as XPath steps and creates either
        /// one when it is missing, so dataName must be a valid XML name and the returned node is
        /// never null.
        /// </summary>
        private XmlNode get_data_node(string dataName)
        {
            //No Layout created
            XmlNode proot = this.lDom.SelectSingleNode(LayoutId);
            if (proot == null)
            {
                proot = this.lDom.CreateNode(XmlNodeType.Element, LayoutId, null);
                this.lDom.AppendChild(proot);
            }

            //get the current layout node
            XmlNode node = lDom.SelectSingleNode(LayoutId + "/" + dataName);
            if (node == null)
            {
                node = lDom.CreateNode(XmlNodeType.Element, dataName, null);
                proot.AppendChild(node);
            }

            return node;
        }
    }
}
