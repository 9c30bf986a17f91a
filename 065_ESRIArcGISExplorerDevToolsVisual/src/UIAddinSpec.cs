/*
 * Defines the extension and UI add-in entry types, each adding its own XML attributes to those
 * inherited from AddinSpec. The XmlRoot names apply only when an entry is serialized alone; inside
 * ExplorerAddIns, element names come from the Items mapping.
 */
using System;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    [Serializable]
    public class UIAddinSpec : AddinSpec
    {
        [XmlAttribute("tooltip")]
        public string Tooltip { get; set; }

        [XmlAttribute("helpString")]
        public string HelpString { get; set; }

        [XmlAttribute("largeImage")]
        public string LargeImage { get; set; }

        [XmlAttribute("smallImage")]
        public string SmallImage { get; set; }

        [XmlAttribute("condition")]
        public string Condition { get; set; }
    }

    [Serializable]
    [XmlRoot(ElementName = "extension")]
    public class ExtensionSpec : AddinSpec {}

    [Serializable]
    [XmlRoot(ElementName = "dockWindow")]
    public class DockWindowSpec : UIAddinSpec {}


    [Serializable]
    [XmlRoot(ElementName = "button")]
    public class ButtonSpec : UIAddinSpec {}


    [Serializable]
    [XmlRoot(ElementName = "checkBox")]
    public class CheckBoxSpec : UIAddinSpec {}


    /// <summary>
    /// Editable and Resizable have no Specified flag, so both are written every time, including
    /// when false.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "comboBox")]
    public class ComboBoxSpec : UIAddinSpec 
    {
        [XmlAttribute("editable")]
        public bool Editable { get; set; }
        [XmlAttribute("resizable")]
        public bool Resizable { get; set; }
        [XmlAttribute("sizeString")]
        public string SizeString { get; set; }
        [XmlAttribute("rows")]
        public string Rows { get; set; }
    }

    [Serializable]
    [XmlRoot(ElementName = "gallery")]
    public class GallerySpec : UIAddinSpec
    {
        [XmlAttribute("imageSize")]
        public string ImageSize { get; set; }
        [XmlAttribute("itemSizeString")]
        public string ItemSizeString { get; set; }

        /// <summary>
        /// XmlSerializer writes a value only when its public XxxSpecified property is true, and
        /// these setters set that flag whenever the value is assigned.
        /// </summary>
        private bool showItemCaption;
        [XmlAttribute("showItemCaption")]
        public bool ShowItemCaption 
        {
            get { return showItemCaption; }
            set 
            { 
                showItemCaption = value;
                // The flag is the negation here, so ShowItemCaption is written only when false.
                ShowItemCaptionSpecified = !showItemCaption;
            }
        }
        [XmlIgnore]
        public bool ShowItemCaptionSpecified { get; set; }

        private bool showItemCaptionBelow;
        [XmlAttribute("showItemCaptionBelow")]
        public bool ShowItemCaptionBelow 
        {
            get { return showItemCaptionBelow; }
            set 
            { 
                showItemCaptionBelow = value;
                // ShowItemCaptionBelow is written only when true.
                ShowItemCaptionBelowSpecified = showItemCaptionBelow;
            }
        }
        [XmlIgnore]
        public bool ShowItemCaptionBelowSpecified { get; set; }

        [XmlAttribute("rows")]
        public string Rows { get; set; }

        [XmlAttribute("columns")]
        public string Columns { get; set; }

        private bool inline;
        [XmlAttribute("inline")]
        public bool Inline 
        {
            get { return inline; }
            // Inline is likewise written only when true.
            set { inline = value; InlineSpecified = inline; } 
        }
        [XmlIgnore]
        public bool InlineSpecified { get; set; }

    }
}
