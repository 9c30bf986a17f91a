/*
 * Wraps a new ActiveReports TextExport and exposes its page delimiter, text delimiter and
 * empty-line suppression as three named property-grid entries. InitializeProperties lists their
 * current values. GetValue and SetValue turn each resource display name into a read or write on
 * the export, returning null or false for names they do not know.
 */
using System.ComponentModel;

using ESRI.ArcGIS.ReportWriter.Controls;
using ESRI.ArcGIS.ReportWriter.Properties;

using DataDynamics.ActiveReports.Export.Text;

namespace ESRI.ArcGIS.ReportWriter.Export
{
    class TXTExportWrapper : PropGridPropertiesBase
    {
        /// <summary>
        /// Export object created by the constructor and handed out through the TextExport property.
        /// </summary>
        private TextExport textExport;

        public TXTExportWrapper()
        {
            textExport = new TextExport();
        }

        [Browsable(false)]
        public TextExport TextExport
        {
            get
            {
                return textExport;
            }
        }

        /// <summary>
        /// Delimiters come back as they are stored, so one set from a non-string value reads back
        /// as null.
        /// </summary>
        public override object GetValue(string property)
        {
            if(property == Resources.txtExportPageDelimiter)
            {
                return textExport.PageDelimiter;
            }
            if(property == Resources.txtExportTextDelimiter)
            {
                return textExport.TextDelimiter;
            }
            if(property == Resources.txtExportSuppressEmptyLines)
            {
                return textExport.SuppressEmptyLines;
            }
            return null;
        }

        /// <summary>
        /// Both delimiters take value as string, so a non-string such as a boxed char ',' is stored
        /// as null instead of throwing. SuppressEmptyLines unboxes to bool and throws on any other
        /// type.
        /// </summary>
        public override bool SetValue(string property, object value)
        {
            if (property == Resources.txtExportPageDelimiter)
            {
                textExport.PageDelimiter = value as string;
                return true;
            }
            if (property == Resources.txtExportTextDelimiter)
            {
                textExport.TextDelimiter = value as string;
                return true;
            }
            if (property == Resources.txtExportSuppressEmptyLines)
            {
                textExport.SuppressEmptyLines = (bool)value;
                return true;
            }
            return false;
        }

        protected override void InitializeProperties()
        {
            // Cleared first so each call leaves exactly three entries, in the order page
            // delimiter, text delimiter, suppression flag.
            properties.Clear();

            Add(new PropGridProperty(Resources.txtExportPageDelimiter, textExport.PageDelimiter.GetType(), textExport.PageDelimiter));
            Add(new PropGridProperty(Resources.txtExportTextDelimiter, textExport.TextDelimiter.GetType(), textExport.TextDelimiter));
            Add(new PropGridProperty(Resources.txtExportSuppressEmptyLines, textExport.SuppressEmptyLines.GetType(), textExport.SuppressEmptyLines));
        }
    }
}
