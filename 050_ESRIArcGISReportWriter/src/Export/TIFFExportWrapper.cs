/*
 * Wraps a new ActiveReports TiffExport, preset to dithering with CCITT Group 4 compression, and
 * exposes those two settings as named property-grid entries. GetValue and SetValue map each
 * resource display name onto the export, and InitializeProperties lists the current values.
 */
using System.ComponentModel;

using ESRI.ArcGIS.ReportWriter.Controls;
using ESRI.ArcGIS.ReportWriter.Properties;

using DataDynamics.ActiveReports.Export.Tiff;

namespace ESRI.ArcGIS.ReportWriter.Export
{
    class TIFFExportWrapper : PropGridPropertiesBase
    {
        private TiffExport tiffExport;

        public TIFFExportWrapper()
        {
            tiffExport = new TiffExport();
            // The defaults are set before any entry list is built, so the grid first shows Dither
            // as true and the scheme as Ccitt4 instead of the export's own defaults.
            tiffExport.Dither = true;
            tiffExport.CompressionScheme = DataDynamics.ActiveReports.Export.Tiff.CompressionScheme.Ccitt4;
        }

        [Browsable(false)]
        public TiffExport TiffExport
        {
            get
            {
                return tiffExport;
            }
        }

        /// <summary>
        /// Returns the scheme as its boxed enum and Dither as a boxed bool; unknown names give
        /// null.
        /// </summary>
        public override object GetValue(string property)
        {
            if(property == Resources.tiffExportCompressionScheme)
            {
                return tiffExport.CompressionScheme;
            }
            if(property == Resources.tiffExportDither)
            {
                return tiffExport.Dither;
            }
            return null;
        }

        /// <summary>
        /// The scheme must arrive as a boxed CompressionScheme and Dither as a boxed bool; a
        /// mismatched type throws InvalidCastException. Unknown names return false.
        /// </summary>
        public override bool SetValue(string property, object value)
        {
            if (property == Resources.tiffExportCompressionScheme)
            {
                tiffExport.CompressionScheme = (DataDynamics.ActiveReports.Export.Tiff.CompressionScheme)value;
                return true;
            }
            if (property == Resources.tiffExportDither)
            {
                tiffExport.Dither = (bool)value;
                return true;
            }
            return false;
        }

        protected override void InitializeProperties()
        {
            // Clearing keeps repeated calls at two entries.
            properties.Clear();

            Add(new PropGridProperty(Resources.tiffExportCompressionScheme, tiffExport.CompressionScheme.GetType(), tiffExport.CompressionScheme));
            Add(new PropGridProperty(Resources.tiffExportDither, tiffExport.Dither.GetType(), tiffExport.Dither));
        }
    }
}
