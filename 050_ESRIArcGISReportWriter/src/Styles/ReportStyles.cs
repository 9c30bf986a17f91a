using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ReportWriter.Styles;
using ESRI.ArcGIS.ReportWriter.Properties;
using System.Xml;
using System.Xml.Schema;

namespace ESRI.ArcGIS.ReportWriter.Styles
{
    /// <summary>
    /// Defines a collection of report styles for the report
    /// </summary>
    [XmlRootAttribute("ReportStyles")]
    [ComVisibleAttribute(false)]
    public class ReportStyles : IXmlSerializable, IEnumerable
    {
        #region Private Members
        /// <summary>
        /// Written as the root Version attribute; ReadXml never reads it back.
        /// </summary>
        private const string version = "1.0";

        private List<ReportStyle> styles;
        #endregion

        #region Constructor
        /// <summary>
        /// Default constructor. Use properties to set values.
        /// </summary>
        public ReportStyles()
        {
            styles = new List<ReportStyle>();
        } 
        #endregion

        #region IXmlSerializable Members
        /// <summary>
        /// Not implemented.
        /// </summary>
        /// <returns>Null</returns>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Deserializes ReportStyles from xml text <see cref="XmlReader"/>
        /// </summary>
        /// <param name="reader">An XmlReader to write the xml to</param>
        public void ReadXml(XmlReader reader)
        {
            if (reader == null) throw new ArgumentNullException("reader");

            // Setting this to true ends the loop.
            bool doneReading = false;

            // read to access first element
            reader.Read();

            while (!doneReading)
            {
                // If EOF, we are done
                if (reader.EOF)
                {
                    // End of input ends reading even if no closing element is reached.
                    return;
                }
                XmlSerializer styleSerializer = null;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        switch (reader.Name)
                        {
                            case "ReportStyle":
                                styleSerializer = new XmlSerializer(typeof(ReportStyle));
                                // Deserialize consumes the whole ReportStyle element and leaves
                                // the reader on the next node, so the Read below is not needed.
                                styles.Add((ReportStyle)styleSerializer.Deserialize(reader));
                                continue;
                            default:
                                // Any other element name stops reading; elements after it are
                                // ignored.
                                doneReading = true;
                                continue;
                        }
                        break;
                }
                // Whitespace, comments and end tags all fall through to here and are skipped one
                // node at a time.
                reader.Read();
            }
        }

        /// <summary>
        /// Serializes ReportStyles to xml text <see cref="XmlWriter"/>
        /// </summary>
        /// <param name="writer">An XmlWriter to to write the xml to</param>
        public void WriteXml(XmlWriter writer)
        {
            if (writer == null) throw new ArgumentNullException("writer");

            // Called by XmlSerializer after the root element is opened, so the attribute lands on
            // the ReportStyles element.
            writer.WriteAttributeString("Version", version);


            // Serialize styles
            XmlSerializer styleSerializer = null;
            foreach (ReportStyle style in styles)
            {
                styleSerializer = new XmlSerializer(typeof(ReportStyle));
                // Each style is written as its own ReportStyle element, the name ReadXml looks for
                // when reading back.
                styleSerializer.Serialize(writer, style);
            }
        } 
        #endregion

        #region IEnumberable Members
        /// <summary>
        /// Gets the enumerator for <see cref="ReportStyles"/> class instance)
        /// </summary>
        /// <returns>An <see cref="IEnumerator"/> object</returns>
        public IEnumerator GetEnumerator()
        {
            // Enumerates the live list, so changing Styles during a foreach throws.
            return (IEnumerator)styles.GetEnumerator();
        } 
        #endregion

        #region Public Overrides
        /// <summary>
        /// Gets the string representation of <see cref="ReportStyles"/> class
        /// </summary>
        /// <returns>Class as string</returns>
        public override string ToString()
        {
            return Resources.styleReportStyles;
        } 
        #endregion

        #region Public Indexer

        /// <summary>
        /// Gets or sets the report style at the specified index 
        /// </summary>
        /// <param name="index">Index of report style to get or set</param>
        /// <returns>Returns <see cref="ReportStyle"/></returns>
        public ReportStyle this[int index]
        {
            get
            {
                return styles[index];
            }
            set
            {
                styles[index] = value;
            }
        } 
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the number of styles in this collection
        /// </summary>
        public int Count
        {
            get
            {
                return styles.Count;
            }
        }

        /// <summary>
        /// Gets the list of report styles
        /// </summary>
        public List<ReportStyle> Styles
        {
            get
            {
                // Returns the live list; callers that add or remove here change this collection
                // directly.
                return styles;
            }
        } 
        #endregion
    }
}
