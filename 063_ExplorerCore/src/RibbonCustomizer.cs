/*
 * Writes the ribbon customization XML for one add-in into an existing UI customization script
 * document. Each write puts a reference element under the stored group node and, for most add-in
 * types, a matching insert definition with the same id under the controls, galleries or dockViews
 * section of the group's owning document. WriteCustomization is the entry point and chooses the
 * writers from the add-in's type. The private writers share the stored group node and add-in, and
 * every attribute value comes from the add-in's fields.
 */
using System.Xml;
using System.IO;

namespace ExplorerCore
{
    internal class RibbonCustomizer
    {
        private readonly XmlNode _groupNode;
        private readonly AddIn _addIn;

        public RibbonCustomizer(XmlNode groupNode, AddIn addIn)
        {
            _groupNode = groupNode;
            _addIn = addIn;
        }

        /// <summary>
        /// This is looked up from the root of the owning document on every access, so insert
        /// definitions land in the document-wide section rather than under the group.
        /// </summary>
        public XmlNode Controls
        {
            get { return _groupNode.OwnerDocument.SelectSingleNode("ESRI.UICustomizationScript/extensions/updateExtension/controls"); }
        }

        public XmlNode Galleries
        {
            get { return _groupNode.OwnerDocument.SelectSingleNode("ESRI.UICustomizationScript/extensions/updateExtension/galleries"); }
        }

        public XmlNode DockViews
        {
            get { return _groupNode.OwnerDocument.SelectSingleNode("ESRI.UICustomizationScript/extensions/updateExtension/dockViews"); }
        }

        /// <summary>
        /// Writes the group-side reference, an element named after the control type whose refID
        /// matches the id of the insert definition. It returns the new element so callers can chain
        /// more attributes onto it.
        /// </summary>
        public XmlNode AddToGroup(string type, string refId)
        {
            return _groupNode.AddElement(type).WithAttrib("refID", refId);
        }

        /// <summary>
        /// Help attributes go on first and the tooltip child element after them, and each is
        /// written only when its add-in value is non-empty.
        /// </summary>
        private void AddHelpAttributesAndTooltipElement(XmlNode insertNode)
        {
            AddHelpAttributes(insertNode);
            AddTooltipElement(insertNode);
        }

        private void AddTooltipElement(XmlNode insertNode)
        {
            if (!string.IsNullOrEmpty(_addIn.Tooltip))
            {
                XmlNode toolTipNode = insertNode.AddElement("tooltip");
                toolTipNode.InnerText = _addIn.Tooltip;
            }
        }

        private void AddHelpAttributes(XmlNode insertNode)
        {
            // showHelp is set to true only together with a non-empty help string, so an add-in
            // with no help text gets neither attribute.
            if (!string.IsNullOrEmpty(_addIn.HelpString))
            {
                insertNode.AddAttrib("helpString", _addIn.HelpString);
                insertNode.AddAttrib("showHelp", "true");
            }
        }

        /// <summary>
        /// The sizeString and rows attributes go on the group element, not the insert definition,
        /// and only when non-empty. noEdit is the inverse of the editable flag, so an editable
        /// combo box gets noEdit "false". This writer returns the insert element, which the other
        /// writers do not.
        /// </summary>
        public XmlNode WriteComboBoxCustomization(AddIn.ImageSize imageSize)
        {
            XmlNode groupNode = AddToGroup("comboBox", _addIn.ButtonID);
            if (!string.IsNullOrEmpty(_addIn.SizeString))
            {
                groupNode.AddAttrib("sizeString", _addIn.SizeString);
            }

            if (!string.IsNullOrEmpty(_addIn.Rows))
            {
                groupNode.AddAttrib("rows", _addIn.Rows);
            }

            XmlNode insertNode = Controls.AddElement("insertComboBox")
                .WithAttribs("id", _addIn.ButtonID,
                                   "caption", _addIn.Caption,
                                   "className", typeof(CustomComboBox).Name,
                                   "resizable", _addIn.ComboBoxIsResizable ? "true" : "false",
                                   "noEdit", _addIn.ComboBoxIsEditable ? "false" : "true");

            insertNode.AddAttribIfNotNullOrEmpty("condition", _addIn.Condition);

            AddImageAttrib(imageSize, insertNode);

            AddHelpAttributesAndTooltipElement(insertNode);

            return insertNode;
        }

        /// <summary>
        /// Check boxes get neither an image nor a size attribute, only id, caption, class name, an
        /// optional condition and the help and tooltip data.
        /// </summary>
        private void WriteCheckBoxCustomization()
        {
            AddToGroup("checkBox", _addIn.ButtonID);

            XmlNode insertNode = Controls.AddElement("insertCheckBox")
                .WithAttribs(
                    "id", _addIn.ButtonID,
                    "caption", _addIn.Caption,
                    "className", typeof(CustomCheckBox).FullName);

            insertNode.AddAttribIfNotNullOrEmpty("condition", _addIn.Condition);

            AddHelpAttributesAndTooltipElement(insertNode);
        }

        /// <summary>
        /// The separator value is written on both the group reference and the insert definition,
        /// and the size is "large" or "small" from ImageSizeToString.
        /// </summary>
        private void WriteButtonCustomization(AddIn.ImageSize imageSize, string separator)
        {
            AddToGroup("button", _addIn.ButtonID).WithAttribs(
              "size", ImageSizeToString(imageSize), 
              "separator", separator);
            XmlNode insertNode = Controls.AddElement("insertButton")
                .WithAttribs("id", _addIn.ButtonID,
                    "caption", _addIn.Caption,
                    "className", typeof(CustomButton).Name);

            insertNode.AddAttribIfNotNullOrEmpty("condition", _addIn.Condition);

            AddImageAttrib(imageSize, insertNode);
            AddISeparatorAttrib(insertNode, separator);
            AddHelpAttributesAndTooltipElement(insertNode);
        }

        /// <summary>
        /// Dock views get no group reference and are written only to the dockViews section,
        /// starting hidden and floating. They carry a tooltip but no help attributes.
        /// </summary>
        private void WriteDockWindowCustomization(AddIn.ImageSize imageSize)
        {
            XmlNode insertNode = DockViews.AddElement("insertDockView").WithAttribs(
                "id", _addIn.DockViewID,
                "caption", _addIn.Caption,
                "image", Path.Combine(_addIn.FolderPath, imageSize == AddIn.ImageSize.Large ? _addIn.ImageLarge : _addIn.ImageSmall),
                "className", typeof(CustomDockView).Name,
                "visible", "false",
                "dock", "float");

            insertNode.AddAttribIfNotNullOrEmpty("condition", _addIn.Condition);

            AddTooltipElement(insertNode);
        }

        private void WriteGalleryCustomization(AddIn.ImageSize imageSize)
        {
            // Write out the customization for the add-in in the ribbon group.
            XmlNode groupNode = AddToGroup("gallery", _addIn.ButtonID).WithAttribs(
                                    "size", ImageSizeToString(imageSize), 
                                    "inline", _addIn.Inline ? "true" : "false", 
                                    "rows", _addIn.Rows,
                                    "columns", _addIn.Columns);

            // The image is chosen by the requested size and combined with the add-in folder path,
            // as in AddImageAttrib.
            string image = imageSize == AddIn.ImageSize.Large ? _addIn.ImageLarge : _addIn.ImageSmall;

            // Write out the customization for the add-in.
            XmlNode insertNode = Galleries.AddElement("insertGallery").WithAttribs(
                                    "id", _addIn.ButtonID,
                                    "caption", _addIn.Caption,
                                    "className", typeof(CustomGallery).Name,
                                    "resizable", "true",
                                    "showItemCaption", _addIn.ShowItemCaption ? "true" : "false",
                                    "showItemCaptionBelow", _addIn.ShowItemCaptionBelow ? "true" : "false",
                                    "image", Path.Combine(_addIn.FolderPath, image));

            // imageSize, condition and itemSizeString are optional and are omitted when the add-in
            // value is null or empty.
            insertNode.AddAttribIfNotNullOrEmpty("imageSize",_addIn.AddInImageSize);

            insertNode.AddAttribIfNotNullOrEmpty("condition", _addIn.Condition);

            insertNode.AddAttribIfNotNullOrEmpty("itemSizeString", _addIn.SizeString);

            AddHelpAttributesAndTooltipElement(insertNode);

        }

        /// <summary>
        /// The switch and the following if run one after the other. Button, DockWindow and GPTool
        /// write a button unless ShowInGPToolGallery is set. A DockWindow then also writes its dock
        /// view, so with the flag clear it gets both a button and a view. A Gallery writes only its
        /// gallery, and any type not named here writes nothing.
        /// </summary>
        public void WriteCustomization(AddIn.ImageSize imageSize, string separator)
        {
            switch (_addIn.Type)
            {
                case AddInType.Button:
                case AddInType.DockWindow:
                case AddInType.GPTool:
                    if (!_addIn.ShowInGPToolGallery)
                    {
                        WriteButtonCustomization(imageSize, separator);
                    }
                    break;
                case AddInType.CheckBox:
                    WriteCheckBoxCustomization();
                    break;
                case AddInType.ComboBox:
                    WriteComboBoxCustomization(imageSize);
                    break;
            }

            if (_addIn.Type == AddInType.DockWindow)
            {
                WriteDockWindowCustomization(imageSize);
            }
            else if (_addIn.Type == AddInType.Gallery)
            {
                WriteGalleryCustomization(imageSize);
            }
        }

        /// <summary>
        /// Any value other than Large maps to "small".
        /// </summary>
        private static string ImageSizeToString(AddIn.ImageSize imageSize)
        {
            return imageSize == AddIn.ImageSize.Large ? "large" : "small";
        }

        private void AddImageAttrib(AddIn.ImageSize imageSize, XmlNode node)
        {
            string image = imageSize == AddIn.ImageSize.Large ? _addIn.ImageLarge : _addIn.ImageSmall;
            // When the image for the requested size is null, no image attribute is written. For
            // example, asking for Small with only ImageLarge set leaves the node without one.
            if (image != null)
            {
                node.AddAttrib("image", Path.Combine(_addIn.FolderPath, image));
            }
        }

        private void AddISeparatorAttrib(XmlNode node, string separator)
        {
            node.AddAttrib("separator", separator);
        }
    }
}
