/*
 * Builds an ASP.NET data-entry form from an XML definition and turns what the user entered back
 * into XML. XmlHelper loads the definition from a file, a string or a URL. Each Table element
 * becomes an HTML table with a title row and one label-and-control row per Field, and each control
 * is created by reflection from the Field's UI element. During a run-time render, a hashtable kept
 * in view state records which control ID belongs to which label, along with the current table id.
 * Save reads that hashtable to find the controls, so it writes only fields that an earlier
 * run-time render registered.
 */
using ESRI.ArcGIS.ADF.ArcGISServer.Editor.XmlInflator;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.XmlGen.Design;
using System;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Reflection;
using System.Xml;
using WebControl = System.Web.UI.WebControls.WebControl;

namespace ESRI.ArcGIS.ADF.XmlGen
{
    /// <summary>
    /// The toolbox tag template and the custom designer control how the control is dropped onto a
    /// page and drawn in the page designer.
    /// </summary>
    [
    ToolboxData("<{0}:WebFormGenerator runat=server></{0}:WebFormGenerator>"),
    DefaultProperty("XmlFileDefinition"),
    System.ComponentModel.Designer(typeof(WebFormGeneratorDesigner))
    ]
    internal class WebFormGenerator : ESRI.ArcGIS.ADF.Web.UI.WebControls.WebControl
    {
        #region private members

        /// <summary>
        /// Parsed definition shared by the render methods, CreateUIElement and CreateListItem,
        /// which all read this field directly, so it must be set before they run.
        /// </summary>
        private XmlHelper _xmlHelper;
        /// <summary>
        /// Working copy of Hash during a render or Save; keys are control IDs plus the TABLE_ID
        /// entry, and values are label texts or the table id.
        /// </summary>
        Hashtable _hash;
        /// <summary>
        /// Reserved hashtable key for the current table's id, and also the attribute name that Save
        /// writes on the Records root.
        /// </summary>
        private readonly string TABLE_ID = "tableid";

        #endregion

        #region constructor

        public WebFormGenerator()
        {
            // Gives an unsized instance a 200-pixel width or height in the designer when either is
            // below one pixel, so it does not collapse to nothing.
            if (DesignMode)
            {
                // check the width and height of the control
                if (Width.Value < (double)1.0)
                    Width = 200;

                if (Height.Value < (double)1.0)
                    Height = 200;
            }
            // Every persisted property below goes through StateManager backed by ViewState, so it
            // must exist before any of them is touched, including IsLoaded on the next line.
            if (StateManager == null)
                StateManager = new ESRI.ArcGIS.ADF.Web.UI.WebControls.StateManager(this, ViewState);

            // Starts as not loaded; without this, the IsLoaded getter would report true, which is
            // its default when nothing is stored.
            IsLoaded = false;
        }

        #endregion

        #region internal properties

        internal Hashtable Hash
        {
            get
            {
                // Returns the stored table, or creates an empty one and stores it at once, so
                // later reads and the caller's additions share one instance.
                object obj = StateManager.GetProperty("hash");
                if (obj != null)
                {
                    return (obj as Hashtable);
                }
                else
                {
                    _hash = new Hashtable();
                    Hash = _hash;
                    return _hash;
                }
            }
            set
            {
                StateManager.SetProperty("hash", value);
            }
        }
        internal bool IsLoaded
        {
            get
            {
                object obj = StateManager.GetProperty("isloaded");
                // An absent value reads as true, so only an explicit false marks the form as not
                // yet built.
                return obj == null ? true : System.Convert.ToBoolean(obj);
            }
            set
            {
                StateManager.SetProperty("isloaded", value);
            }
        }
        internal XmlHelper XmlHelp
        {
            get
            {
                // Loads the definition lazily on first access and keeps the result in _xmlHelper;
                // the switch mirrors LoadXmlDefinition but does not reset Hash or IsLoaded.
                if (_xmlHelper != null)
                    return _xmlHelper;

                if (XmlDefinition != null)
                {
                    _xmlHelper = new XmlHelper();
                    switch (XmlLoadType)
                    {
                        case LoadTypeXml.File:
                            _xmlHelper.LoadXML(XmlDefinition, XmlLoader.LoadType.File);
                            break;
                        case LoadTypeXml.String:
                            _xmlHelper.LoadXML(XmlDefinition, XmlLoader.LoadType.String);
                            break;
                        case LoadTypeXml.Url:
                            _xmlHelper.LoadXML(XmlDefinition, XmlLoader.LoadType.Url);
                            break;
                    }
                    return _xmlHelper;
                }
                return null;
            }
            set
            {
                _xmlHelper = value;
            }
        }

        #endregion

        #region public properties

        /// <summary>
        /// The raw definition, which is a path, XML text or a URL depending on XmlLoadType; an
        /// unset value reads as an empty string.
        /// </summary>
        public string XmlDefinition
        {
            get
            {
                object obj = StateManager.GetProperty("XmlFileDef");
                if (obj != null)
                {
                    return obj.ToString();
                }
                else
                    return "";
            }
            set
            {
                StateManager.SetProperty("XmlFileDef", value);
            }
        }

        /// <summary>
        /// Gets or sets how the XML definition of the WebFormGenerator is loaded
        /// </summary>
        /// <remarks>Url is the default</remarks>
        [
        Browsable(true),
        NotifyParentProperty(true),
        ESRI.ArcGIS.ADF.ArcGISServer.Editor.ResCategory("WebFormGeneratorXml"),
        ESRI.ArcGIS.ADF.ArcGISServer.Editor.ResDescription("WebFormGeneratorXmlLoadType"),
        PersistenceMode(PersistenceMode.Attribute)
        ]
        public LoadTypeXml XmlLoadType
        {
            get
            {
                object obj = StateManager.GetProperty("xmltype");
                if (obj != null)
                {
                    // Enum.Parse on ToString accepts either a stored enum value or its name; for
                    // example, the string "File" becomes LoadTypeXml.File.
                    return (LoadTypeXml)Enum.Parse(typeof(LoadTypeXml), obj.ToString());
                }
                // default value 
                return LoadTypeXml.Url;
            }
            set
            {
                StateManager.SetProperty("xmltype", value);
            }
        }

        /// <summary>
        /// Gets or sets whether the table title is shown
        /// </summary>
        [
        PersistenceMode(PersistenceMode.Attribute),
         ESRI.ArcGIS.ADF.ArcGISServer.Editor.ResCategory("WebFormGeneratorAppearance"),
        NotifyParentProperty(true),
        Browsable(true),
        ESRI.ArcGIS.ADF.ArcGISServer.Editor.ResDescription("WebFormGeneratorShowTableTitle")
        ]
        public bool ShowTableTitle
        {
            get
            {
                object obj = StateManager.GetProperty("ShowTitle");
                // Defaults to true when nothing is stored, so titles appear unless they are turned
                // off.
                return obj == null ? true : System.Convert.ToBoolean(obj);

            }
            set
            {
                StateManager.SetProperty("ShowTitle", value);
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Builds one input control from a UI node: the assembly and type attributes pick the class
        /// that ReflectionManager instantiates, Property children set its properties by name,
        /// Attribute children become HTML attributes, and ListItem children fill a list control.
        /// </summary>
        private WebControl CreateUIElement(XmlNode uiNode)
        {
            WebControl wc = null;
            string assemblyName = _xmlHelper.GetAttributeValue(uiNode, "assembly");
            string typeName = _xmlHelper.GetAttributeValue(uiNode, "type");

            ReflectionManager rm = new ReflectionManager(assemblyName, typeName);

            // Both lists are gathered recursively, so Property or Attribute elements nested
            // anywhere below the UI node are applied too.
            ArrayList childNodes = _xmlHelper.GetRecursiveChildNodesFromParent(uiNode, "Property");
            ArrayList attributes = _xmlHelper.GetRecursiveChildNodesFromParent(uiNode, "Attribute");

            string propName = "";
            string propValue = "";

            foreach (XmlNode node in childNodes)
            {
                propName = _xmlHelper.GetAttributeValue(node, "name");
                propValue = _xmlHelper.GetElementValue(node);
                // Properties such as ID are set on the reflected instance before it is cast and
                // returned, so they are in place before the caller adds the control to a cell.
                rm.SetPropertyValue(propName, propValue);
            }

            wc = rm.ObjectInstance as WebControl;

            foreach (XmlNode attr in attributes)
            {
                propName = _xmlHelper.GetAttributeValue(attr, "name");
                propValue = _xmlHelper.GetElementValue(attr);
                // For example, <Attribute name="maxlength">20</Attribute> renders as
                // maxlength="20" on the control's tag.
                wc.Attributes.Add(propName,propValue);
            }

            // Items are added only when the created control is a ListControl; the SelectedIndex
            // attribute of the ListItems element is then applied to it.
            ArrayList menuItems = _xmlHelper.GetRecursiveChildNodesFromParent(uiNode, "ListItem");
            if (menuItems != null && menuItems.Count > 0)
            {
                foreach (XmlNode subNode in menuItems)
                {
                    if (wc is ListControl)
                        ((ListControl)wc).Items.Add(CreateListItem(subNode));
                }

                XmlNode listItemsNode = _xmlHelper.GetFirstChildXmlNode(uiNode, "ListItems");
                int index = _xmlHelper.GetAttributeInt32Value(listItemsNode, "SelectedIndex");
                ((ListControl)wc).SelectedIndex = index;
            }
            return wc;
        }

        /// <summary>
        /// The value attribute becomes the item's value and the element text becomes its display
        /// text; for example, &lt;ListItem value="1"&gt;Yes&lt;/ListItem&gt; gives text Yes and
        /// value 1.
        /// </summary>
        private ListItem CreateListItem(XmlNode node)
        {
            ListItem li = null;
            string value = _xmlHelper.GetAttributeValue(node, "value");
            string text = _xmlHelper.GetElementValue(node);
            li = new ListItem(text, value);

            return li;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Reloads whichever definition and load type are already stored.
        /// </summary>
        public void LoadXmlDefinition()
        {
            LoadXmlDefinition(null, XmlLoadType);
        }
        /// <summary>
        /// Passing null keeps the stored definition, and any other string replaces it; the load
        /// type is stored in every case. Loading resets Hash and IsLoaded, so the ID-to-label map
        /// stays empty until the next run-time render rebuilds it.
        /// </summary>
        public void LoadXmlDefinition(string xmlDefinition, LoadTypeXml loadType)
        {
            if (xmlDefinition != null)
                XmlDefinition = xmlDefinition as string;
            else
                xmlDefinition = XmlDefinition;

            XmlLoadType = loadType;
            _xmlHelper = new XmlHelper();

            switch (loadType)
            {
                case LoadTypeXml.File:
                    _xmlHelper.LoadXML(xmlDefinition, XmlLoader.LoadType.File);
                    break;
                case LoadTypeXml.String:
                    _xmlHelper.LoadXML(xmlDefinition, XmlLoader.LoadType.String);
                    break;
                case LoadTypeXml.Url:
                    _xmlHelper.LoadXML(xmlDefinition, XmlLoader.LoadType.Url);
                    break;
            }
            // _xmlHelper and XmlHelp share one field, so this only stops the property's lazy load
            // from running again.
            XmlHelp = _xmlHelper;
            IsLoaded = false;
            Hash = new Hashtable();
        }

        /// <summary>
        /// Produces &lt;Records tableid="..."&gt;&lt;Fields&gt;&lt;Field
        /// name="label"&gt;value&lt;/Field&gt;...&lt;/Fields&gt;&lt;/Records&gt; with an XML 1.0
        /// declaration, built from the controls registered in Hash.
        /// </summary>
        public XmlDocument Save()
        {
            _hash = Hash;
            XmlNode node = null;
            XmlAttribute att;
            string value = "";

            // First we are going to create an instance of the 
            // XmlDocument class.
            XmlDocument doc = new XmlDocument();

            // Then we create an XmlNode using the using the 
            // CreateNode() method of the document class.
            // The first parameter of the CreateNode() method 
            // is an XmlNodeType value, so we could have used 
            // XmlNodeType.Element in place the "element".

            XmlNode root = doc.CreateNode(XmlNodeType.Element,
                                    "Records", "");
            att = doc.CreateAttribute(TABLE_ID);
            // Convert.ToString turns a missing table id into an empty string, so the attribute is
            // always written.
            att.Value = System.Convert.ToString(_hash[TABLE_ID]);
            root.Attributes.Append(att);

            doc.AppendChild(root);

            XmlDeclaration xmldecl;
            xmldecl = doc.CreateXmlDeclaration("1.0", null, null);
            doc.InsertBefore(xmldecl, root);

            XmlNode fields = doc.CreateNode(XmlNodeType.Element,
                                    "Fields", "");

            // Each key is tried as a control ID, and entries with no matching control are skipped.
            // Field order follows Hashtable enumeration, not the layout of the form.
            foreach (DictionaryEntry se in _hash)
            {
                Control ctrl = FindControl(se.Key.ToString());
                if (ctrl != null)
                {
                    value = "";
                    // A TextBox contributes its text and a ListControl its selected value; any
                    // other control type still gets a Field element, with empty text.
                    if (ctrl is TextBox)
                    {
                        value = ((TextBox)ctrl).Text;
                    }
                    else if (ctrl is ListControl)
                    {
                        value = ((ListControl)ctrl).SelectedValue;
                    }
                    node = doc.CreateNode(XmlNodeType.Element,
                                       "Field", "");
                    att = doc.CreateAttribute("name");
                    // The field is named by the label text stored as the hash value, not by the
                    // control ID: an entry txtCity→"City" whose box holds "Oslo" gives <Field
                    // name="City">Oslo</Field>.
                    att.Value = se.Value.ToString();
                    node.Attributes.Append(att);
                    node.InnerText = value;
                    fields.AppendChild(node);
                }
            }
            root.AppendChild(fields);
            return doc;
        }
        #endregion

        #region protected methods

        /// <summary>
        /// Wraps the generated table in a div element.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                return HtmlTextWriterTag.Div;
            }
        }
        /// <summary>
        /// Design-time rendering works from the stored definition without touching the hashtable,
        /// while run-time rendering rebuilds the form and registers its controls.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.IsDesignMode(Site))
                RenderDesignTimeHTML(writer);
            else
                RenderRuntimeHTML(writer);
        }
        /// <summary>
        /// Builds the whole form during rendering. It clears the previous children, reloads the
        /// definition (which empties Hash) and recreates every control each time, so the hashtable
        /// only ever describes the latest render.
        /// </summary>
        private void RenderRuntimeHTML(HtmlTextWriter writer)
        {

            this.Controls.Clear();
            LoadXmlDefinition();
            _hash = Hash;
            _xmlHelper = XmlHelp;
            if (_xmlHelper == null)
                return;


            Table tb = new Table();

            tb.HorizontalAlign = HorizontalAlign.Center;
            tb.Style.Add(HtmlTextWriterStyle.VerticalAlign, "top");
            tb.Style.Add(HtmlTextWriterStyle.Width, "90%");

            tb.GridLines = GridLines.None;

            TableRow tr = null;
            TableCell tc = null;
            TableCell tc2 = null;

            ArrayList fields = null;

            XmlNodeList tables = _xmlHelper.GetChildNodesFromRoot("Table");

            Label l = null;
            string id = "";

            foreach (XmlNode table in tables)
            {
                id = _xmlHelper.GetAttributeValue(table, "id");

                // The table id goes under TABLE_ID; when there are several Table elements, each
                // one overwrites the last, so Save reports the final table's id.
                if (_hash.ContainsKey(TABLE_ID))
                    _hash[TABLE_ID] = id;
                else
                    _hash.Add(TABLE_ID, id);

                // The title label spans both columns, with two line breaks appended to leave space
                // beneath it.
                if (ShowTableTitle)
                {
                    l = new Label();
                    l.Text = _xmlHelper.GetAttributeValue(table, "title") + "<br/><br/>";
                    l.Font.Bold = true;

                    tc = new TableCell();
                    tc.Controls.Add(l);
                    tc.HorizontalAlign = HorizontalAlign.Left;
                    tc.ColumnSpan = 2;
                    tr = new TableRow();
                    tr.Cells.Add(tc);

                    tb.Rows.Add(tr);
                }

                // Fields are collected recursively, so Field elements nested below the table are
                // included.
                fields = _xmlHelper.GetRecursiveChildNodesFromParent(table, "Field");
                XmlNode ui = null;
                WebControl ctrl = null;

                foreach (XmlNode node in fields)
                {
                    TableRow row = new TableRow();
                    l = new Label();
                    l.Text = _xmlHelper.GetAttributeValue(node, "label");
                    tc = new TableCell();
                    tc.Controls.Add(l);

                    ui = _xmlHelper.GetFirstChildXmlNode(node, "UI");
                    ctrl = CreateUIElement(ui);
                    if (ctrl != null)
                    {
                        // The first label registered for a control ID wins; a later field that
                        // reuses the same ID keeps the earlier label.
                        if (!_hash.ContainsKey(ctrl.ID))
                        {
                            _hash.Add(ctrl.ID, l.Text);
                        }
                        tc2 = new TableCell();
                        tc2.HorizontalAlign = HorizontalAlign.Left;
                        tc2.Controls.Add(ctrl);
                    }

                    // Each field row has a label cell followed by a control cell.
                    row.Cells.Add(tc);
                    row.Cells.Add(tc2);

                    tb.Rows.Add(row);
                }
            }
            // Children are rendered here; afterwards the filled hashtable is stored back and
            // IsLoaded is set to true, for Save and later requests.
            Controls.Add(tb);
            base.RenderContents(writer);
            Hash = _hash;
            IsLoaded = true;
        }

        /// <summary>
        /// Mirrors the run-time layout for the designer from the stored definition, without
        /// touching the hashtable or IsLoaded.
        /// </summary>
        private void RenderDesignTimeHTML(HtmlTextWriter writer)
        {
            this.Controls.Clear();

            _xmlHelper = XmlHelp;

            if (_xmlHelper == null)
                return;

            Table tb = new Table();

            tb.HorizontalAlign = HorizontalAlign.Center;
            tb.Style.Add(HtmlTextWriterStyle.VerticalAlign, "top");
            tb.Style.Add(HtmlTextWriterStyle.Width, "90%");

            tb.GridLines = GridLines.None;

            TableRow tr = null;
            TableCell tc = null;
            TableCell tc2 = null;

            ArrayList fields = null;

            XmlNodeList tables = _xmlHelper.GetChildNodesFromRoot("Table");

            Label l = null;

            foreach (XmlNode table in tables)
            {
                _xmlHelper.GetAttributeValue(table, "id");

                if (ShowTableTitle)
                {
                    l = new Label();
                    l.Text = _xmlHelper.GetAttributeValue(table, "title") + "<br/><br/>";
                    l.Font.Bold = true;

                    tc = new TableCell();
                    tc.Controls.Add(l);
                    tc.HorizontalAlign = HorizontalAlign.Left;
                    tc.ColumnSpan = 2;
                    tr = new TableRow();
                    tr.Cells.Add(tc);

                    tb.Rows.Add(tr);
                }

                fields = _xmlHelper.GetRecursiveChildNodesFromParent(table, "Field");
                XmlNode ui = null;
                WebControl ctrl = null;

                foreach (XmlNode node in fields)
                {
                    TableRow row = new TableRow();
                    l = new Label();
                    // Design view labels fields by their name attribute, whereas run time uses the
                    // label attribute.
                    l.Text = _xmlHelper.GetAttributeValue(node, "name");
                    tc = new TableCell();
                    tc.Controls.Add(l);

                    ui = _xmlHelper.GetFirstChildXmlNode(node, "UI");
                    ctrl = CreateUIElement(ui);
                    if (ctrl != null)
                    {
                        tc2 = new TableCell();
                        tc2.HorizontalAlign = HorizontalAlign.Left;
                        tc2.Controls.Add(ctrl);
                    }

                    row.Cells.Add(tc);
                    row.Cells.Add(tc2);

                    tb.Rows.Add(row);
                }
            }
            Controls.Add(tb);
            base.RenderContents(writer);
        }

        #endregion
    }
}
