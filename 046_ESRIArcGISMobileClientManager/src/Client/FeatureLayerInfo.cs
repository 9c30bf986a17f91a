// Written from its callers: the older client's per-layer project settings that the older document model (Model/**) reads; the newer client's FeatureSourceInfo underneath.
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.MobileServices;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// The project settings of one feature layer of a mobile cache as the older document model
    /// keeps them: the feature source's settings, with whether it is edited or hidden (ghost),
    /// its viewable and editable fields and its default GPS settings. The layer itself is found
    /// in the open cache by name.
    /// </summary>
    public class FeatureLayerInfo : FeatureSourceInfo
    {
        /// <summary>
        /// The loader sets these two fields directly, so loading a project raises no change
        /// notification for Editable or Ghost; their property setters do raise one.
        /// </summary>
        private bool m_editable;
        private bool m_ghost;

        /// <summary>
        /// The defaults here match the ones ReadXml uses for missing attributes: Visible and
        /// Queryable true, Editable and Ghost false. A layer made in code and one read from a bare
        /// element therefore agree.
        /// </summary>
        public FeatureLayerInfo()
        {
            Visible = true;
            Queryable = true;
            ViewableFields = new ViewableFieldCollection();
            EditableFields = new EditableFieldCollection();
            DefaultGpsAveragingSettings = new GpsAveragingSettings();
            DefaultGpsQualityFilter = new GpsQualityFilter();
            DefaultGpsStreamingSettings = new GpsStreamingSettings();
        }

        public FeatureLayerInfo(string name)
            : this()
        {
            Name = name;
        }

        /// <summary>
        /// The cache layer, which is also the feature source; not saved with the project.
        /// </summary>
        public FeatureLayer FeatureLayer
        {
            // This is only a typed view of FeatureSource. A source that is not a FeatureLayer
            // reads back as null here, although FeatureSource still holds it.
            get { return FeatureSource as FeatureLayer; }
            set { FeatureSource = value; OnPropertyChanged("FeatureLayer"); }
        }

        public bool Editable
        {
            get { return m_editable; }
            set { m_editable = value; OnPropertyChanged("Editable"); }
        }

        public bool Ghost
        {
            get { return m_ghost; }
            set { m_ghost = value; OnPropertyChanged("Ghost"); }
        }

        /// <summary>
        /// The five parts have private setters, so ReadXml fills the same instances the constructor
        /// made. Anyone holding a reference to one of them sees the loaded contents.
        /// </summary>
        public ViewableFieldCollection ViewableFields { get; private set; }

        public EditableFieldCollection EditableFields { get; private set; }

        public GpsAveragingSettings DefaultGpsAveragingSettings { get; private set; }

        public GpsQualityFilter DefaultGpsQualityFilter { get; private set; }

        public GpsStreamingSettings DefaultGpsStreamingSettings { get; private set; }

        #region IXmlSerializable Members

        /// <summary>
        /// The reader must be positioned on the layer's own element, as MobileCacheInfo leaves it.
        /// A missing or empty attribute falls back to its default, and any text other than true or
        /// false throws a FormatException from Convert.ToBoolean.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            Name = reader.GetAttribute("name");
            Visible = ReadBool(reader, "visible", true);
            m_editable = ReadBool(reader, "editable", false);
            m_ghost = ReadBool(reader, "ghost", false);
            Queryable = ReadBool(reader, "queryable", true);
            // For a self-closing element, the element is consumed and the parts keep their current
            // contents; they are not cleared.
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }
            reader.Read();
            // The loop steps over text, whitespace and comments, and skips unknown child elements
            // whole. A part element that appears twice is read into the same object again.
            while (reader.NodeType != XmlNodeType.EndElement && !reader.EOF)
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    reader.Read();
                    continue;
                }
                IXmlSerializable part = null;
                switch (reader.LocalName)
                {
                    case "ViewableFields": part = ViewableFields; break;
                    case "EditableFields": part = EditableFields; break;
                    case "GpsAveragingSettings": part = DefaultGpsAveragingSettings; break;
                    case "GpsQualityFilter": part = DefaultGpsQualityFilter; break;
                    case "GpsStreamingSettings": part = DefaultGpsStreamingSettings; break;
                }
                if (part == null)
                {
                    reader.Skip();
                    continue;
                }
                // Each part reads only its own element, whatever it leaves unread.
                using (XmlReader sub = reader.ReadSubtree())
                {
                    // This moves the subtree reader onto the part's start element, where the
                    // part's ReadXml expects to begin.
                    sub.Read();
                    part.ReadXml(sub);
                }
                // Disposing the subtree reader leaves the main reader on the part's end tag, or on
                // the part itself if it was empty. This Read moves past it.
                reader.Read();
            }
            // This consumes the layer's end tag, so the caller's loop resumes at the next sibling.
            reader.Read();
        }

        public override void WriteXml(XmlWriter writer)
        {
            // A null Name is written as an empty attribute, which ReadXml reads back as an empty
            // string, not null. Booleans are written as True or False, which ReadBool parses back.
            writer.WriteAttributeString("name", Name ?? string.Empty);
            writer.WriteAttributeString("visible", Visible.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("editable", m_editable.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("ghost", m_ghost.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("queryable", Queryable.ToString(CultureInfo.InvariantCulture));
            WritePart(writer, "ViewableFields", ViewableFields);
            WritePart(writer, "EditableFields", EditableFields);
            WritePart(writer, "GpsAveragingSettings", DefaultGpsAveragingSettings);
            WritePart(writer, "GpsQualityFilter", DefaultGpsQualityFilter);
            WritePart(writer, "GpsStreamingSettings", DefaultGpsStreamingSettings);
        }

        #endregion

        /// <summary>
        /// The part writes only its contents inside the element opened here, matching ReadXml,
        /// which hands each part a reader positioned on that element.
        /// </summary>
        private static void WritePart(XmlWriter writer, string elementName, IXmlSerializable part)
        {
            writer.WriteStartElement(elementName);
            part.WriteXml(writer);
            writer.WriteEndElement();
        }

        private static bool ReadBool(XmlReader reader, string name, bool defaultValue)
        {
            string value = reader.GetAttribute(name);
            // For example, editable="False" gives false, and a missing ghost attribute gives the
            // caller's default.
            return string.IsNullOrEmpty(value) ? defaultValue : Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }
    }
}
