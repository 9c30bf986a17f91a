/*
 * Builds an XML form definition that describes edit controls for the attribute fields of one
 * feature layer. GenerateGDBXmlDefinition walks the layer's fields and skips non-editable, hidden
 * and unsupported types. For each remaining field it picks a builder: a dropdown for coded-value
 * domains or the subtype field, a range-validated textbox for range domains, or a plain textbox
 * otherwise. Each builder starts from CreateFieldNode and takes the current value from the
 * DataRow, or from the field default when the row has no matching column. It then calls
 * AddWebControlAttributes, passing the state of that one control in an AddAttributesArgs, to
 * attach client attributes and onchange script calls.
 */
using System;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.Geodatabase;
using System.Web.UI;
using System.Web;
using System.Data;
using System.Xml;
using ESRI.ArcGIS.ADF.ArcGISServer.Editor;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.ADF.XmlGen
{
    class GDBWebEditorProvider
    {
        public GDBWebEditorProvider() 
        { 
            
        }

        /// <summary>
        /// Holds the inputs AddWebControlAttributes needs for one control. Validate stays false
        /// unless the constructor taking min and max is used.
        /// </summary>
        class AddAttributesArgs
        {
            private FloatingPanel attributeEditor;
            public FloatingPanel AttributeEditor
            {
                get { return attributeEditor; }
                set { attributeEditor = value; }
            }

            private XmlDocument doc;

            public XmlDocument Doc
            {
                get { return doc; }
                set { doc = value; }
            }
	
            private XmlNode ui;

            public XmlNode UI
            {
                get { return ui; }
                set { ui = value; }
            }
	
            private string field;

            public string Field
            {
                get { return this.field; }
                set { this.field = value; }
            }

            private string val;

            public string Value
            {
                get { return val; }
                set { val = value; }
            }

            private string min;

            public string Min
            {
                get { return min; }
                set { min = value; }
            }

            private string max;

            public string Max
            {
                get { return max; }
                set { max = value; }
            }

            private bool validate;

            public bool Validate
            {
                get { return validate; }
                set { validate = value; }
            }

            /// <summary>
            /// DisplayMode has no setter and is fixed at construction.
            /// </summary>
            private AttributeDisplayMode displayMode;

            public AttributeDisplayMode DisplayMode
            {
                get { return displayMode; }
            }
	

            public AddAttributesArgs(FloatingPanel attributeEditor, XmlDocument doc, XmlNode ui,
                string field, string value, AttributeDisplayMode displayMode)
            {
                this.attributeEditor = attributeEditor;
                this.doc = doc;
                this.ui = ui;
                this.field = field;
                this.val = value;
                this.displayMode = displayMode;
            }

            /// <summary>
            /// Chains to the shorter constructor, then stores the bounds and turns on Validate,
            /// which switches the generated onchange handler to the validating form.
            /// </summary>
            public AddAttributesArgs(FloatingPanel attributeEditor, XmlDocument doc, XmlNode ui,
                string field, string value, string min, string max, 
                AttributeDisplayMode displayMode) : this(attributeEditor, doc, ui, field, value, displayMode) 
            {
                this.min = min;
                this.max = max;
                this.validate = true;
            }
	
        }
        
        /// <summary>
        /// Returns null when fl is null. With fid -1 the fields come from the feature class and no
        /// subtype code is read; otherwise the feature with that ID is fetched and its fields and
        /// subtype code are used. attributeEditor must reach a ParentEditor whose EditorTask and
        /// SelectedLayerID resolve the display info. When fieldValues is null, field defaults fill
        /// the controls.
        /// </summary>
        public XmlDocument GenerateGDBXmlDefinition(EditAttributesPanel attributeEditor, IFeatureLayer fl, int fid, bool saveXmlFile, DataRow fieldValues)
        {
            if (fl == null) return null;

            XmlDocument doc = new XmlDocument();

            //create the document structure:
            XmlNode rootNode = doc.CreateNode(XmlNodeType.Element, "Tables", "");
            
            //Table
            XmlNode tableNode = doc.CreateNode(XmlNodeType.Element, "Table", "");
            // Both the id and the title of the Table element take the layer name.
            XmlAttribute attr = doc.CreateAttribute("id");
            attr.Value = fl.Name;
            tableNode.Attributes.Append(attr);
            attr = doc.CreateAttribute("title");
            attr.Value = fl.Name;
            tableNode.Attributes.Append(attr);
            
            doc.AppendChild(rootNode);
            
            XmlDeclaration xmldecl;
            xmldecl = doc.CreateXmlDeclaration("1.0", null, null);
            // The XML declaration is inserted before the root so that it becomes the document's
            // first node.
            doc.InsertBefore(xmldecl, rootNode);

            XmlNode fieldsNode = doc.CreateNode(XmlNodeType.Element, "Fields", "");

            IFeatureClass fc = fl.FeatureClass;
            ISubtypes subtypes = fc as ISubtypes;
            // subtypeFld stays null when the class does not expose subtypes or has none, which
            // disables the subtype-field branch below.
            string subtypeFld = null;
            if (subtypes != null && subtypes.HasSubtype)
            {
                subtypeFld = subtypes.SubtypeFieldName;
            }

            IFields fields = null;
            IFeature feature = null;
            // -1 marks an unknown subtype code. It stays -1 when no feature is given or when
            // reading SubtypeCode throws, and then no subtype domain lookup is made.
            int subtypeCode = -1;
            if (fid != -1)
            {
                feature = fc.GetFeature(fid);
                fields = feature.Fields;
                IRowSubtypes subtypeObj = feature as IRowSubtypes;
                if (subtypeObj != null)
                {
                    try
                    {
                        subtypeCode = subtypeObj.SubtypeCode;
                    }
                    catch { }
                }
            }
            else
            {
                fields = fc.Fields;
            }
            XmlNode fieldNode = null;
            if (fields.FieldCount > 0)
            {
                IField fld = null;
                int numFields = fields.FieldCount;
                IRangeDomain rd = null;
                ICodedValueDomain cvd = null;
                IDomain domain = null;

                // Fields default to Editable. When display info exists, each field's own mode
                // replaces this value before it is used, and Hidden fields are skipped.
                AttributeDisplayMode displayMode = AttributeDisplayMode.Editable;
                AttributeDisplayInfo displayInfo = attributeEditor.ParentEditor.EditorTask.AttributeDisplay.GetAttributeDisplayInfo(attributeEditor.ParentEditor.SelectedLayerID);
                for (int i = 0; i < numFields; i++)
                {
                    fld = fields.get_Field(i);

                    // Non-editable fields never appear in the form.
                    if (!fld.Editable) continue;
                    
                    if(displayInfo != null)
                        displayMode = displayInfo.GetAttributeDisplayMode(fld.Name);

                    if (displayMode == AttributeDisplayMode.Hidden) continue;

                    // Only string, integer, small integer, date, double and single fields get a
                    // control; every other type is skipped.
                    switch (fld.Type)
                    {
                        case esriFieldType.esriFieldTypeString:
                        case esriFieldType.esriFieldTypeInteger:
                        case esriFieldType.esriFieldTypeDate:
                        case esriFieldType.esriFieldTypeDouble:
                        case esriFieldType.esriFieldTypeSingle:
                        case esriFieldType.esriFieldTypeSmallInteger:
                            break;
                        default:
                            continue;
                    }

                    domain = fld.Domain;
                    fieldNode = null;
                    // A field's own domain wins. Only when the field has none and the feature's
                    // subtype is known is the subtype-specific domain used.
                    if (domain == null && subtypeCode != -1)
                    {
                        domain = subtypes.get_Domain(subtypeCode, fld.Name);
                    }

                    // Builders are chosen in this order: coded-value domain, range domain, the
                    // subtype field itself, then plain text. A subtype field that has its own
                    // domain therefore gets the domain control, not the subtype list.
                    if (domain is ICodedValueDomain)
                    {
                        cvd = domain as ICodedValueDomain;
                        fieldNode = CreateListNode(attributeEditor, doc, fld, cvd, fieldValues, displayMode);
                    }
                    else if (domain is IRangeDomain)
                    {
                        rd = domain as IRangeDomain;
                        fieldNode = CreateRangeNode(attributeEditor, doc, fld, rd, fieldValues, displayMode);
                    }
                    else if (subtypeFld != null && subtypeFld.ToLower() == fld.Name.ToLower())
                    {
                        fieldNode = CreateSubtypeField(attributeEditor, doc, fld, subtypes, fieldValues, displayMode);
                    }
                    else
                    {
                        fieldNode = CreateTextField(attributeEditor, doc, fld, fieldValues, displayMode);
                    }
                   
                    if (fieldNode == null) continue;

                    // Editable is implied when the attribute is absent. Other modes are written by
                    // their enum name, such as ReadOnly.
                    if (displayMode != AttributeDisplayMode.Editable)
                    {                    
                        attr = doc.CreateAttribute("displayMode");
                        attr.Value = displayMode.ToString();
                        fieldNode.Attributes.Append(attr);
                    }
                    fieldsNode.AppendChild(fieldNode);
                }
            }
            // The Fields element is attached even when it is empty, so every result has the
            // Tables/Table/Fields structure.
            tableNode.AppendChild(fieldsNode);

            rootNode.AppendChild(tableNode);

            if (saveXmlFile)
            {
                // Writes a copy to a fixed local path. The returned document is the same whether
                // or not it is saved.
                doc.Save(@"c:\temp\formdef.xml");
            }
            return doc;
        }

        /// <summary>
        /// Builds a DropDownList with ID "dd" plus the field name, listing every subtype of the
        /// class. Each item's value is the subtype code and its text is the subtype name.
        /// </summary>
        private XmlNode CreateSubtypeField(FloatingPanel attributeEditor, XmlDocument doc, IField fld, ISubtypes subTypes, DataRow fieldValues, AttributeDisplayMode displayMode)
        {
            XmlNode pField = CreateFieldNode(doc, fld);

            // add dropdown node
            XmlNode ddUi = doc.CreateNode(XmlNodeType.Element, "UI", "");
            XmlAttribute attr = null;
            attr = doc.CreateAttribute("assembly");
            attr.Value = "System.Web";
            ddUi.Attributes.Append(attr);
            attr = doc.CreateAttribute("type");
            attr.Value = "System.Web.UI.WebControls.DropDownList";
            ddUi.Attributes.Append(attr);

            XmlNode props = doc.CreateNode(XmlNodeType.Element, "Properties", "");
            XmlNode prop = doc.CreateNode(XmlNodeType.Element, "Property", "");
            attr = doc.CreateAttribute("name");
            attr.Value = "ID";
            prop.Attributes.Append(attr);
            prop.InnerText = "dd" + fld.Name;
            props.AppendChild(prop);
            ddUi.AppendChild(props);

            XmlNode items = doc.CreateNode(XmlNodeType.Element, "ListItems", "");
            XmlNode item = null;

            int selectedIndex = -1;
            string val;
            // The current value comes from the row when it has a column named like this field;
            // otherwise it comes from the field's default value.
            if (fieldValues != null && fieldValues.Table.Columns.Contains(fld.Name))
            {
                // Column values of any type are compared by their string form.
                val = Convert.ToString(fieldValues[fld.Name]);
            }
            else
            {
                val = fld.DefaultValue.ToString();
            }
            // Attributes is appended to the UI node before ListItems, which gives the child order
            // Properties, Attributes, ListItems.
            AddAttributesArgs aArgs = new AddAttributesArgs(attributeEditor, doc, ddUi, fld.Name, val, displayMode);
            AddWebControlAttributes(aArgs);

            IEnumSubtype subTypeEnum = subTypes.Subtypes;
            int subtypeCode;
            string subtypeName = subTypeEnum.Next(out subtypeCode);
            int count = 0;
            // Next returns the subtype name and outputs its code. The loop ends once the name
            // comes back null or empty.
            while (!string.IsNullOrEmpty(subtypeName))
            {
                item = doc.CreateNode(XmlNodeType.Element, "ListItem", "");
                attr = doc.CreateAttribute("value");
                attr.Value = subtypeCode.ToString();
                item.Attributes.Append(attr);
                item.InnerText = subtypeName;
                if (item != null) items.AppendChild(item);

                // Matching uses the code's string form, so a stored value 2 selects the subtype
                // whose code prints as "2". count tracks the item's position among the subtypes.
                if (subtypeCode.ToString() == val)
                {
                    selectedIndex = count;
                }

                count++;
                subtypeName = subTypeEnum.Next(out subtypeCode);
                
            }

            // With no match, a "Select One" item with an empty value is put first and selected.
            // For example, codes 1 and 2 with value "" give the items Select One, 1, 2 and
            // SelectedIndex 0. When a match exists no placeholder is added, so the index points
            // straight at the subtype item.
            if (selectedIndex == -1)
            {
                item = doc.CreateNode(XmlNodeType.Element, "ListItem", "");
                attr = doc.CreateAttribute("value");
                attr.Value = "";
                item.Attributes.Append(attr);
                item.InnerText = "Select One";
                items.InsertBefore(item, items.FirstChild);
                selectedIndex = 0;
            }

            // The selection is carried as a SelectedIndex attribute on ListItems, not on each
            // item.
            attr = doc.CreateAttribute("SelectedIndex");
            attr.Value = selectedIndex.ToString();
            items.Attributes.Append(attr);
            ddUi.AppendChild(items);

            pField.AppendChild(ddUi);
            
            return pField;
        }

        /// <summary>
        /// Builds a TextBox with ID "txt" plus the field name, and a Range Validation element
        /// holding the domain's min and max as strings. The children of the UI node end up in the
        /// order Validation, Attributes, Properties.
        /// </summary>
        private XmlNode CreateRangeNode(FloatingPanel attributeEditor, XmlDocument doc, IField fld, IRangeDomain rangeDomain, DataRow fieldValues, AttributeDisplayMode displayMode)
        {
            XmlNode pField = CreateFieldNode(doc, fld);
            
            // add textbox node
            XmlNode tbUi = doc.CreateNode(XmlNodeType.Element, "UI", "");
            XmlAttribute attr = null;
            attr = doc.CreateAttribute("assembly");
            attr.Value = "System.Web";
            tbUi.Attributes.Append(attr);
            attr = doc.CreateAttribute("type");
            attr.Value = "System.Web.UI.WebControls.TextBox";
            tbUi.Attributes.Append(attr);

            XmlNode props = doc.CreateNode(XmlNodeType.Element, "Properties", "");
            XmlNode prop = doc.CreateNode(XmlNodeType.Element, "Property", "");
            attr = doc.CreateAttribute("name");
            attr.Value = "ID";
            prop.Attributes.Append(attr);
            prop.InnerText = "txt" + fld.Name;
            props.AppendChild(prop);
            
            string val;
            // The value source follows the same row-then-default rule as the other builders.
            if (fieldValues != null && fieldValues.Table.Columns.Contains(fld.Name))
            {
                val = Convert.ToString(fieldValues[fld.Name]);
            }
            else
            {
                val = fld.DefaultValue.ToString(); 
            }
            // An empty value adds no Text property so the box starts blank.
            if (val.Length > 0)
            {
                prop = doc.CreateNode(XmlNodeType.Element, "Property", "");
                attr = doc.CreateAttribute("name");
                attr.Value = "Text";
                prop.Attributes.Append(attr);
                prop.InnerText = val;
                props.AppendChild(prop);
            }

            XmlNode validation = doc.CreateNode(XmlNodeType.Element, "Validation", "");
            attr = doc.CreateAttribute("type");
            attr.Value = "Range";
            validation.Attributes.Append(attr);

            XmlNode min = doc.CreateNode(XmlNodeType.Element, "Min", "");
            XmlNode max = doc.CreateNode(XmlNodeType.Element, "Max", "");
            min.InnerText = rangeDomain.MinValue.ToString();
            max.InnerText = rangeDomain.MaxValue.ToString();

            validation.AppendChild(min);
            validation.AppendChild(max);

            tbUi.AppendChild(validation);

            // The min and max overload turns on Validate. The control therefore gets the
            // validating onchange plus min, max and origValue attributes, built from the same
            // strings written under Validation.
            AddAttributesArgs aArgs = new AddAttributesArgs(attributeEditor, doc, tbUi, fld.Name, val, min.InnerText, max.InnerText, displayMode);
            AddWebControlAttributes(aArgs);

            tbUi.AppendChild(props);

            pField.AppendChild(tbUi);

            return pField;
        }

        /// <summary>
        /// Builds a DropDownList from a coded-value domain, with one ListItem per code in domain
        /// order. Each item's value is the code's string and its text is the code's name.
        /// </summary>
        private XmlNode CreateListNode(FloatingPanel attributeEditor, XmlDocument doc,
            IField fld, ICodedValueDomain codedValDomain, DataRow fieldValues, AttributeDisplayMode displayMode)
        {
            XmlNode pField = CreateFieldNode(doc, fld);

            // add dropdown node
            XmlNode ddUi = doc.CreateNode(XmlNodeType.Element, "UI", "");
            XmlAttribute attr = null;
            attr = doc.CreateAttribute("assembly");
            attr.Value = "System.Web";
            ddUi.Attributes.Append(attr);
            attr = doc.CreateAttribute("type");
            attr.Value = "System.Web.UI.WebControls.DropDownList";
            ddUi.Attributes.Append(attr);

            XmlNode props = doc.CreateNode(XmlNodeType.Element, "Properties", "");
            XmlNode prop = doc.CreateNode(XmlNodeType.Element, "Property", "");
            attr = doc.CreateAttribute("name");
            attr.Value = "ID";
            prop.Attributes.Append(attr);
            prop.InnerText = "dd" + fld.Name;
            props.AppendChild(prop);
            ddUi.AppendChild(props);

            XmlNode items = doc.CreateNode(XmlNodeType.Element, "ListItems", "");
            XmlNode item = null;

            int selectedIndex = -1;
            string val;
            if (fieldValues != null && fieldValues.Table.Columns.Contains(fld.Name))
            {
                val = Convert.ToString(fieldValues[fld.Name]);
            }
            else
            {
                val = fld.DefaultValue.ToString();
            }

            AddAttributesArgs aArgs = new AddAttributesArgs(attributeEditor, doc, ddUi, fld.Name, val, displayMode);
            AddWebControlAttributes(aArgs);

            int numVals = codedValDomain.CodeCount;
            string name = "";
            string code = "";
            for (int j = 0; j < numVals; j++)
            {
                name = codedValDomain.get_Name(j);
                code = codedValDomain.get_Value(j).ToString();
                item = doc.CreateNode(XmlNodeType.Element, "ListItem", "");
                attr = doc.CreateAttribute("value");
                attr.Value = code;
                item.Attributes.Append(attr);
                item.InnerText = name;
                if (item != null) items.AppendChild(item);

                // If several codes print the same as val, the last one wins. For example, codes
                // "A" and "B" with value "B" give SelectedIndex 1.
                if (code == val)
                {
                    selectedIndex = j;
                }
            }

            // The same placeholder rule applies as for subtypes: when no code matches, a first
            // "Select One" item with an empty value is added and selected.
            if (selectedIndex == -1)
            {
                item = doc.CreateNode(XmlNodeType.Element, "ListItem", "");
                attr = doc.CreateAttribute("value");
                attr.Value = "";
                item.Attributes.Append(attr);
                item.InnerText = "Select One";
                items.InsertBefore(item, items.FirstChild);
                selectedIndex = 0;
            }
            
            attr = doc.CreateAttribute("SelectedIndex");
            attr.Value = selectedIndex.ToString();
            items.Attributes.Append(attr);
            ddUi.AppendChild(items);

            pField.AppendChild(ddUi);

            return pField;
        }

        /// <summary>
        /// Builds a plain TextBox with no Validation element, so its onchange calls editField
        /// instead of validatedEditField.
        /// </summary>
        private XmlNode CreateTextField(FloatingPanel attributeEditor, XmlDocument doc, IField fld, DataRow fieldValues, 
            AttributeDisplayMode displayMode)
        {
            XmlNode pField = CreateFieldNode(doc, fld);

            // add textbox node
            XmlNode tbUi = doc.CreateNode(XmlNodeType.Element, "UI", "");
            XmlAttribute attr = null;
            attr = doc.CreateAttribute("assembly");
            attr.Value = "System.Web";
            tbUi.Attributes.Append(attr);
            attr = doc.CreateAttribute("type");
            attr.Value = "System.Web.UI.WebControls.TextBox";
            tbUi.Attributes.Append(attr);

            XmlNode props = doc.CreateNode(XmlNodeType.Element, "Properties", "");
            XmlNode prop = doc.CreateNode(XmlNodeType.Element, "Property", "");
            attr = doc.CreateAttribute("name");
            attr.Value = "ID";
            prop.Attributes.Append(attr);
            prop.InnerText = "txt" + fld.Name;
            props.AppendChild(prop);
            
            string val;
            if (fieldValues != null && fieldValues.Table.Columns.Contains(fld.Name))
            {
                val = Convert.ToString(fieldValues[fld.Name]);
            }
            else
            {
                val = fld.DefaultValue.ToString();
            }
            // A null column value becomes an empty string, so no Text property is added.
            if (val.Length > 0)
            {
                prop = doc.CreateNode(XmlNodeType.Element, "Property", "");
                attr = doc.CreateAttribute("name");
                attr.Value = "Text";
                prop.Attributes.Append(attr);
                prop.InnerText = val;
                props.AppendChild(prop);
            }

            AddAttributesArgs aArgs = new AddAttributesArgs(attributeEditor, doc, tbUi, fld.Name, val, displayMode);
            AddWebControlAttributes(aArgs);

            tbUi.AppendChild(props);

            pField.AppendChild(tbUi);

            return pField;
        }

        /// <summary>
        /// Creates the Field element shared by every builder. name is the field name, label is the
        /// alias or the name when the alias is empty, and required is the bool's string form, True
        /// or False.
        /// </summary>
        private XmlNode CreateFieldNode(XmlDocument doc, IField fld)
        {
            XmlNode pField = doc.CreateNode(XmlNodeType.Element, "Field", "");
            XmlAttribute attr = null;
            attr = doc.CreateAttribute("name");
            attr.Value = fld.Name;
            pField.Attributes.Append(attr);

            attr = doc.CreateAttribute("label");
            attr.Value = string.IsNullOrEmpty(fld.AliasName) ? fld.Name : fld.AliasName;
            pField.Attributes.Append(attr);

            attr = doc.CreateAttribute("required");
            attr.Value = fld.Required.ToString();
            pField.Attributes.Append(attr);
            return pField;
        }

        /// <summary>
        /// Collects name/value pairs into one Attributes element and appends it to args.UI.
        /// </summary>
        private void AddWebControlAttributes(AddAttributesArgs args)
        {
            XmlNode ctrlAttribs = args.Doc.CreateNode(XmlNodeType.Element, "Attributes", "");
            // A ReadOnly control gets only disabled=true, with no fieldName and no onchange, so it
            // sends no edits.
            if (args.DisplayMode == AttributeDisplayMode.ReadOnly)
            {
                AddAttribute(args.Doc, ctrlAttribs, "disabled", "true");
            }
            else
            {
                AddAttribute(args.Doc, ctrlAttribs, "fieldName", args.Field);
                if (args.Validate)
                {
                    // For example, with callback string cb and parent client ID ed this produces
                    // validatedEditField(this,"cb", "ed"). The parent editor is resolved from the
                    // panel for each validated control.
                    AddAttribute(args.Doc, ctrlAttribs, "onchange",
                        string.Format("validatedEditField(this,\"{0}\", \"{1}\")",
                        args.AttributeEditor.CallbackFunctionString, EditorUtilities.GetParentEditor(args.AttributeEditor).ClientID));
                    AddAttribute(args.Doc, ctrlAttribs, "min", args.Min);
                    AddAttribute(args.Doc, ctrlAttribs, "max", args.Max);
                    AddAttribute(args.Doc, ctrlAttribs, "origValue", args.Value);
                }
                else
                {
                    // For example, with callback string cb this produces editField(this,"cb").
                    AddAttribute(args.Doc, ctrlAttribs, "onchange", string.Format("editField(this,\"{0}\")", args.AttributeEditor.CallbackFunctionString));
                }
            }


            args.UI.AppendChild(ctrlAttribs);
        }

        /// <summary>
        /// Adds one Attribute child whose name attribute is attributeName and whose text is
        /// innerText.
        /// </summary>
        private void AddAttribute(XmlDocument doc, XmlNode controlAttribs, string attributeName, string innerText)
        {
            XmlNode ctrlAttrib = doc.CreateNode(XmlNodeType.Element, "Attribute", "");
            XmlAttribute attr = doc.CreateAttribute("name");
            attr.Value = attributeName;
            ctrlAttrib.Attributes.Append(attr);
            ctrlAttrib.InnerText = innerText;

            controlAttribs.AppendChild(ctrlAttrib);
        }
    }

}
