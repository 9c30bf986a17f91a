/*
 * The object model for addins.xml, which XmlSerializer maps to and from XML. The ExplorerAddIns
 * root, in the add-in namespace, holds a mixed list of add-in specs, and each spec class stores
 * its settings as XML attributes. Spec classes inherit through AddinSpec and UIAddinSpec, so
 * derived elements also carry the base attributes. GPToolSpec stands apart and keeps unmapped
 * child elements. Some gallery flags control whether they are written through paired Specified
 * properties that their setters maintain.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.esri.com/schemas/ArcGISExplorer/1500/Addins", IsNullable=false)]
    public class ExplorerAddIns
    {
        /// <summary>
        /// Same value as the Namespace on the XmlRoot above; deserialization only accepts a root in
        /// this namespace.
        /// </summary>
        public const string ExplorerAddinNamespace = "http://www.esri.com/schemas/ArcGISExplorer/1500/Addins";
  
        /// <summary>
        /// Each attribute pairs an element name with a type. Reading turns, for example, a button
        /// element into a ButtonSpec; writing picks the element name from each item's runtime type.
        /// Items keep their document order, and an item of an unlisted type cannot be serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("comboBox", typeof(ComboBoxSpec))]
        [System.Xml.Serialization.XmlElementAttribute("checkBox", typeof(CheckBoxSpec))]
        [System.Xml.Serialization.XmlElementAttribute("gpTool", typeof(GPToolSpec))]
        [System.Xml.Serialization.XmlElementAttribute("gallery", typeof(GallerySpec))]
        [System.Xml.Serialization.XmlElementAttribute("button", typeof(ButtonSpec))]
        [System.Xml.Serialization.XmlElementAttribute("dockWindow", typeof(DockWindowSpec))]
        [System.Xml.Serialization.XmlElementAttribute("extension", typeof(ExtensionSpec))]
        public object[] Items
        {
            get;
            set;
        }

        /// <summary>
        /// Null string properties are left out when writing, so unset attributes do not appear.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("groupCaption")]
        public string GroupCaption
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public string Name
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("description")]
        public string Description
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("publisher")]
        public string Publisher
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Does not derive from AddinSpec, so a gpTool carries no assembly or className attributes.
    /// </summary>
    [System.Serializable()]
    public class GPToolSpec
    {
        /// <summary>
        /// Bool attributes with no Specified companion are always written, as "true" or "false".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("showInGPToolGallery")]
        public bool ShowInGPToolGallery
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("isAddin")]
        public bool IsAddin
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("id")]
        public string Id
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("caption")]
        public string Caption
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("largeImage")]
        public string LargeImage
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("smallImage")]
        public string SmallImage
        {
            get;
            set;
        }

        /// <summary>
        /// Collects every child element of gpTool that no other member maps and writes them back,
        /// so that content survives a read-write round trip.
        /// </summary>
        [XmlAnyElementAttribute]
        public XmlElement[] OtherXmlElements
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Attributes shared by every add-in kind except gpTool.
    /// </summary>
    [System.Serializable()]
    public class AddinSpec
    {
        [System.Xml.Serialization.XmlAttributeAttribute("id")]
        public string Id
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("assembly")]
        public string Assembly
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("className")]
        public string ClassName
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("caption")]
        public string Caption
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Display attributes shared by dockWindow, button, checkBox, comboBox and gallery.
    /// </summary>
    [System.Serializable()]
    public class UIAddinSpec : AddinSpec
    {
        [System.Xml.Serialization.XmlAttributeAttribute("tooltip")]
        public string Tooltip
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("helpString")]
        public string HelpString
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("largeImage")]
        public string LargeImage
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("smallImage")]
        public string SmallImage
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("condition")]
        public string Condition
        {
            get;
            set;
        }
    }

    /// <summary>
    /// These XmlRoot names only apply when a spec is serialized on its own, as
    /// CreateAddinsXmlFragment does. Inside Items, the element names come from the attributes on
    /// ExplorerAddIns.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "extension")]
    [System.Serializable()]
    public class ExtensionSpec : AddinSpec
    {
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "dockWindow")]
    [System.Serializable()]
    public class DockWindowSpec : UIAddinSpec
    {
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "button")]
    [System.Serializable()]
    public class ButtonSpec : UIAddinSpec
    {
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "checkBox")]
    [System.Serializable()]
    public class CheckBoxSpec : UIAddinSpec
    {
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "comboBox")]
    [System.Serializable()]
    public class ComboBoxSpec : UIAddinSpec
    {
        /// <summary>
        /// Editable and Resizable have no Specified companion, so both are always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("editable")]
        public bool Editable
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("resizable")]
        public bool Resizable
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("sizeString")]
        public string SizeString
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as a string, so the attribute text passes through unparsed; null leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("rows")]
        public string Rows
        {
            get;
            set;
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "gallery")]
    [System.Serializable()]
    public class GallerySpec : UIAddinSpec
    {
        /// <summary>
        /// Backing fields let the setters also maintain the Specified flags.
        /// </summary>
        private bool showItemCaption;
        private bool showItemCaptionBelow;
        private bool inline;

        [System.Xml.Serialization.XmlAttributeAttribute("imageSize")]
        public string ImageSize
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("itemSizeString")]
        public string ItemSizeString
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("showItemCaption")]
        public bool ShowItemCaption
        {
            get
            {
                return this.showItemCaption;
            }
            set
            {
                this.showItemCaption = value;
                // XmlSerializer writes showItemCaption only while ShowItemCaptionSpecified is
                // true. This setter clears the flag for true and sets it for false, so only
                // showItemCaption="false" appears in output.
                this.ShowItemCaptionSpecified = !value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag out of the XML; the serializer recognises it by its name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowItemCaptionSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("showItemCaptionBelow")]
        public bool ShowItemCaptionBelow
        {
            get
            {
                return this.showItemCaptionBelow;
            }
            set
            {
                this.showItemCaptionBelow = value;
                // Follows the value, so showItemCaptionBelow="true" is written and false is left
                // out.
                this.ShowItemCaptionBelowSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowItemCaptionBelowSpecified
        {
            get;
            set;
        }

        /// <summary>
        /// String-typed like ComboBoxSpec.Rows; a null value is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("rows")]
        public string Rows
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("columns")]
        public string Columns
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("inline")]
        public bool Inline
        {
            get
            {
                return this.inline;
            }
            set
            {
                this.inline = value;
                // As with ShowItemCaptionBelow, inline="true" is written and false is left out.
                this.InlineSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InlineSpecified
        {
            get;
            set;
        }
    }
}
