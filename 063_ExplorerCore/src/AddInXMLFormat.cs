using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace ExplorerCore
{
    /// <summary>
    /// Root class of the Explorer AddInXML file.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = ExplorerAddinNamespace, IsNullable = false)]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ExplorerAddIns
    {
        /// <summary>
        /// Namespace for ArcGIS Explorer 1.50
        /// </summary>
        public const string ExplorerAddinNamespace = "http://www.esri.com/schemas/ArcGISExplorer/1500/Addins";

        /// <summary>
        /// Elements of the addins.xml.  This is a collection of groups (of addins) spec
        /// </summary>
        [XmlElement("checkBox", typeof(CheckBoxSpec))]
        [XmlElement("extension", typeof(ExtensionSpec))]
        [XmlElement("gpTool", typeof(GPToolSpec))]
        [XmlElement("dockWindow", typeof(DockWindowSpec))]
        [XmlElement("button", typeof(ButtonSpec))]
        [XmlElement("gallery", typeof(GallerySpec))]
        [XmlElement("comboBox", typeof(ComboBoxSpec))]
        public AddinBaseSpec[] Items { get; set; }

        /// <summary>
        /// Default Group Caption (appears as text in the Add-ins window)
        /// </summary>
        [XmlAttribute("groupCaption")]
        public string GroupCaption { get; set; }

        /// <summary>
        /// Gets or sets default Name of the Extension
        /// </summary>
        [XmlAttribute("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets Description of the Extension
        /// </summary>
        [XmlAttribute("description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets Publisher of the extension
        /// </summary>
        [XmlAttribute("publisher")]
        public string Publisher { get; set; }
    }

    /// <summary>
    /// Base class of the Addin specification object
    /// </summary>
    [Serializable]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class AddinBaseSpec
    {
        /// <summary>
        /// This ID is used as a unique identifier for a specific instance of the addin group.
        /// </summary>
        [XmlAttribute("id")]
        public string Id { get; set; }

        /// <summary>
        /// Reference to the string resource in the satellite assembly
        /// </summary>
        [XmlAttribute("caption")]
        public string Caption { get; set; }
    }

    /// <summary>
    /// Addin specification for a geoprocessing tool
    /// </summary>
    [Serializable]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class GPToolSpec : AddinBaseSpec
    {
        /// <summary>
        /// Gets or sets a value indicating whether the tool is shown in the GP tool gallery
        /// </summary>
        [XmlAttribute("showInGPToolGallery")]
        public bool ShowInGPToolGallery { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the tool is an addin
        /// </summary>
        [XmlAttribute("isAddin")]
        public bool IsAddin { get; set; }

        /// <summary>
        /// Gets or sets large image
        /// </summary>
        [XmlAttribute("largeImage")]
        public string LargeImage { get; set; }

        /// <summary>
        /// Gets or sets small image
        /// </summary>
        [XmlAttribute("smallImage")]
        public string SmallImage { get; set; }

        /// <summary>
        /// Gets or sets any further elements of the tool specification
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] OtherXmlElements { get; set; }
    }

    /// <summary>
    /// Base class of addin specification object
    /// </summary>
    [Serializable]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class AddinSpec: AddinBaseSpec
    {
        /// <summary>
        /// Name of the assembly containing the addin
        /// </summary>
        [XmlAttribute("assembly")]
        public string Assembly { get; set; }

        /// <summary>
        /// Class name of the addin object
        /// </summary>
        [XmlAttribute("className")]
        public string ClassName { get; set; }
    }

    /// <summary>
    /// Addin specification for the extension
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "extension")]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ExtensionSpec : AddinSpec
    {
    }

    /// <summary>
    /// Base class of the UI Addin specification object.  UI addins are ones that get UI components
    /// </summary>
    [Serializable]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class UIAddinSpec: AddinSpec
    {
        /// <summary>
        /// Tooltip text used on the UI object
        /// </summary>
        [XmlAttribute("tooltip")]
        public string Tooltip { get; set; }
        
        /// <summary>
        /// Optional help string used if you are using resource DLLs
        /// </summary>
        [XmlAttribute("helpString")]
        public string HelpString { get; set; }

        /// <summary>
        /// User own expression to enable/disable a UI object.
        /// </summary>
        [XmlAttribute("condition")]
        public string Condition { get; set; }

        /// <summary>
        /// Optional large image
        /// </summary>
        [XmlAttribute("largeImage")]
        public string LargeImage { get; set; }

        /// <summary>
        /// Gets or sets small image
        /// </summary>
        [XmlAttribute("smallImage")]
        public string SmallImage { get; set; }
    }

    /// <summary>
    /// Addin specification for the dockable window
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "dockWindow")]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DockWindowSpec : UIAddinSpec
    {
    }

    /// <summary>
    /// Addin specification for the button
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "button")]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ButtonSpec : UIAddinSpec
    {
    }

    /// <summary>
    /// Addin specification for a checkbox
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "checkBox")]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CheckBoxSpec : UIAddinSpec
    {
    }

    /// <summary>
    /// Use this class to create a comboBox but when setting the IUICommand
    /// make sure to create an instance of IUIComboBox not IUICheckBox.
    /// ComboBox is built as a checkBox addin with additional properties 
    /// Resizable, SizeString, Rows and Editable.
    /// Developers can also set the value by overriding UIComboBox.Value property.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "comboBox")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    public class ComboBoxSpec : UIAddinSpec
    {
        /// <summary>
        /// Gets or sets a value indicating whether this comboBox is editable or not.  If the comboBox is editable, 
        /// then the user can modify the contents of the comboBox's text edit box.
        /// If you set this attribute to false, 'Resizable' will 
        /// have no effect, even if you've set it to true.
        /// </summary>
        [XmlAttribute("editable")]
        public bool Editable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this comboBox's width is resizeable.
        /// </summary>
        [XmlAttribute("resizable")]
        public bool Resizable { get; set; }

        /// <summary>
        /// Gets or sets the number of items that this comboBox will display.
        /// This attribute is only active when 'editable' is set to true.
        /// </summary>
        [XmlAttribute("rows")]
        public string Rows { get; set; }

        /// <summary>
        /// Gets or sets the initial text in the comboBox edit window.  The
        /// text that is displayed in the comboBox depends on the size of the string
        /// that you suppply.  If 'sizeString' is set to "WWWWW", the entire
        /// comboBox will be 5xW wide.
        /// </summary>
        [XmlAttribute("sizeString")]
        public string SizeString { get; set; }
    }

    /// <summary>
    /// Addin specification for the gallery
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "gallery")]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class GallerySpec : UIAddinSpec
    {
        /// <summary>
        /// Gets or sets height of each row
        /// </summary>
        [XmlAttribute("imageSize")]
        public string ImageSize
        {
            // The serializer writes this attribute even when it still holds the default of "48",
            // because no DefaultValue or Specified member exists for it.
            get
            {
                return this.imageSize;
            }
            set
            {
                this.imageSize = value;
            }
        }

        /// <summary>
        /// Gets or sets size string counting for  
        /// the width of galley items
        /// </summary>
        [XmlAttribute("itemSizeString")]
        public string ItemSizeString { get; set; }

        /// <summary>
        /// Gets or sets a boolean indicating whether or not to  
        /// show item caption.  
        /// </summary>
        [XmlAttribute("showItemCaption")]
        public bool ShowItemCaption
        {
            get
            {
                return this.showItemCaption;
            }
            set
            {
                this.showItemCaption = value;
                // Specified is set only when the caption is turned off, so the serializer writes
                // showItemCaption only when it is false. A true value is left out and reads back
                // as the field default of true.
                this.ShowItemCaptionSpecified = !this.showItemCaption;
            }
        }

        /// <summary>
        /// This is the value used when the manifest gives no imageSize. Deserialization only calls
        /// the setter when the attribute is present.
        /// </summary>
        private string imageSize = "48";

        /// <summary>
        /// The caption defaults to shown. Leaving the attribute out of a manifest therefore means
        /// true, not the usual bool default of false.
        /// </summary>
        private bool showItemCaption = true;

        private bool showItemCaptionBelow;

        private bool inline;

        /// <summary>
        /// Gets or sets a value indicating whether show item caption is specified
        /// </summary>
        [XmlIgnore]
        public bool ShowItemCaptionSpecified { get; set; }

        /// <summary>
        /// Gets or sets a boolean indicating whether or not the item caption will  
        /// be displayed below its all tools images.  
        /// </summary>
        [XmlAttribute("showItemCaptionBelow")]
        public bool ShowItemCaptionBelow
        {
            get
            {
                return this.showItemCaptionBelow;
            }
            set
            {
                this.showItemCaptionBelow = value;
                // The Specified flag follows the value, so the attribute is written only when it
                // is true. A false value is omitted and reads back as false from the field
                // default.
                this.ShowItemCaptionBelowSpecified = showItemCaptionBelow;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether show item caption below is specified
        /// </summary>
        [XmlIgnore]
        public bool ShowItemCaptionBelowSpecified { get; set; }
        /// <summary>
        /// Gets or sets the number of rows that the gallery toolbox will display.
        /// This value can be an integer, or a blank string.  When you leave the string
        /// blank, the rows will be automatically calculated, so that the palette area
        /// takes up no more than 40% of the application window size.
        /// </summary>
        [XmlAttribute("rows")]
        public string Rows { get; set; }

        /// <summary>
        /// Gets or sets the number of columns that the gallery toolbox will display. 
        /// This value can be an integer, or a blank string.  When you leave the string 
        /// blank, the columns will be automatically calculated, so that the palette area 
        /// takes up no more than 80% of the dockable window width in which the gallery exists.
        /// </summary>
        [XmlAttribute("columns")]
        public string Columns { get; set; }

        /// <summary>
        /// Gets or sets  a boolean value that indicating whether or not this
        /// gallery should be adocked to the side of the application window or not.  If
        /// it is false, the gallery will take up the same amount of width as it does if it was a standalone window.  
        /// *Note: ArcGIS Explorer does not support overall sizing height of a window, only the width.  The settings of
        /// "Rows" and "ImageRows"are used to determine the sizing height.
        /// </summary>
        [XmlAttribute("inline")]
        public bool Inline
        {
            get
            {
                return this.inline;
            }
            set
            {
                this.inline = value;
                // Like ShowItemCaptionBelow, inline is written only when true. Leaving it out
                // means false.
                this.InlineSpecified = inline;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the in line field is specified
        /// </summary>
        [XmlIgnore]
        public bool InlineSpecified { get; set; }
    }
}
