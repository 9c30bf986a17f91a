/*
 * Exposes the settings of one ActiveReports PdfExport object as named property-grid entries,
 * filing the scalar settings under a general category. The options and security settings are held
 * by two companion wrappers built around the same PdfExport, and the grid receives those wrapper
 * objects instead of plain values. InitializeProperties fills the inherited list, while GetValue
 * and SetValue dispatch by matching the requested name against the same resource strings. The
 * PdfExport property hands callers the configured exporter.
 */
using System;
using System.ComponentModel;
using ESRI.ArcGIS.ReportWriter.Controls;
using ESRI.ArcGIS.ReportWriter.Properties;
using DataDynamics.ActiveReports.Export.Pdf;

namespace ESRI.ArcGIS.ReportWriter.Export
{
    class PDFExportWrapper : PropGridPropertiesBase
    {
        PdfExport pdfExport;
        /// <summary>
        /// Both companion wrappers receive pdfExport at construction; SetValue may later replace
        /// either one with another instance or with null.
        /// </summary>
        PDFExportOptionsWrapper optionsWrapper;
        PDFExportSecurityWrapper securityWrapper;

        public PDFExportWrapper()
        {
            // The exporter has to exist before the two wrappers, because each of them is
            // constructed with it.
            pdfExport = new PdfExport();
            optionsWrapper = new PDFExportOptionsWrapper(pdfExport);
            securityWrapper = new PDFExportSecurityWrapper(pdfExport);
        }

        [Browsable(false)]
        public PdfExport PdfExport
        {
            get { return pdfExport; }
        }

        #region Overriden Class Methods
        /// <summary>
        /// Reads the setting whose name matches property. The options and security names return the
        /// wrapper objects themselves rather than a value, and an unmatched name returns null.
        /// </summary>
        public override object GetValue(string property)
        {
            if (property == Resources.pdfExportConvertMetaToPng)
                return pdfExport.ConvertMetaToPng;
            else if (property == Resources.pdfExportExportBookmarks)
                return pdfExport.ExportBookmarks;
            else if (property == Resources.pdfExportImageQuality)
                return pdfExport.ImageQuality;
            else if (property == Resources.pdfExportImageResolution)
                return pdfExport.ImageResolution;
            else if (property == Resources.pdfExportNeverEmbedFonts)
                return pdfExport.NeverEmbedFonts;
            else if (property == Resources.pdfExportOptions)
                return optionsWrapper;
            else if (property == Resources.pdfExportSecurity)
                return securityWrapper;
            else if (property == Resources.pdfExportVersion)
                return pdfExport.Version;
            
            return null;
        }

        /// <summary>
        /// Returns true when property names a known setting and false otherwise. NeverEmbedFonts
        /// and the two wrapper entries use as, so a value of another type stores null. The others
        /// cast directly and throw on a mismatched or null value; for example, a boxed long for
        /// ImageResolution fails because unboxing needs an int.
        /// </summary>
        public override bool SetValue(string property, object value)
        {
            if (property == Resources.pdfExportConvertMetaToPng)
                pdfExport.ConvertMetaToPng = (bool)value;
            else if (property == Resources.pdfExportExportBookmarks)
                pdfExport.ExportBookmarks = (bool)value;
            else if (property == Resources.pdfExportImageQuality)
                pdfExport.ImageQuality = (ImageQuality)value;
            else if (property == Resources.pdfExportImageResolution)
                pdfExport.ImageResolution = (int)value;
            else if (property == Resources.pdfExportNeverEmbedFonts)
                pdfExport.NeverEmbedFonts = value as string;
            else if (property == Resources.pdfExportOptions)
                optionsWrapper = value as PDFExportOptionsWrapper;
            else if (property == Resources.pdfExportSecurity)
                securityWrapper = value as PDFExportSecurityWrapper;
            else if (property == Resources.pdfExportVersion)
                pdfExport.Version = (PdfVersion)value;
            else
                return false;

            return true;
        }

        /// <summary>
        /// Rebuilds the entry list from scratch. The six scalar settings pass the general category
        /// resource as a fourth argument, while the options and security entries use the
        /// three-argument form.
        /// </summary>
        protected override void InitializeProperties() 
        {
            properties.Clear();

            Add(new PropGridProperty(Resources.pdfExportConvertMetaToPng, pdfExport.ConvertMetaToPng.GetType(), pdfExport.ConvertMetaToPng, Resources.pdfExportGeneral));
            Add(new PropGridProperty(Resources.pdfExportExportBookmarks, pdfExport.ExportBookmarks.GetType(), pdfExport.ExportBookmarks, Resources.pdfExportGeneral));
            Add(new PropGridProperty(Resources.pdfExportImageQuality, pdfExport.ImageQuality.GetType(), pdfExport.ImageQuality, Resources.pdfExportGeneral));
            Add(new PropGridProperty(Resources.pdfExportImageResolution, pdfExport.ImageResolution.GetType(), pdfExport.ImageResolution, Resources.pdfExportGeneral));
            Add(new PropGridProperty(Resources.pdfExportNeverEmbedFonts, pdfExport.NeverEmbedFonts.GetType(), pdfExport.NeverEmbedFonts, Resources.pdfExportGeneral));
            // These two entries carry the wrapper's own type and instance, so the grid is given
            // the wrapper object rather than a PdfExport field.
            Add(new PropGridProperty(Resources.pdfExportOptions, optionsWrapper.GetType(), optionsWrapper));
            Add(new PropGridProperty(Resources.pdfExportSecurity, securityWrapper.GetType(), securityWrapper));
            Add(new PropGridProperty(Resources.pdfExportVersion, pdfExport.Version.GetType(), pdfExport.Version, Resources.pdfExportGeneral));
        }

        #endregion
    }
}
