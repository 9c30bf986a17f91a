/*
 * Exposes the encryption and password settings of an ActiveReports PdfExport as five named
 * property-grid entries. The constructor keeps the export's Security object. InitializeProperties
 * lists its current values, and GetValue and SetValue turn each resource display name into a read
 * or write of the matching member. Unlike the options wrapper, it sets no defaults of its own.
 */
using System.ComponentModel;

using ESRI.ArcGIS.ReportWriter.Properties;
using ESRI.ArcGIS.ReportWriter.Controls;

using DataDynamics.ActiveReports.Export.Pdf;

namespace ESRI.ArcGIS.ReportWriter.Export
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    class PDFExportSecurityWrapper : PropGridPropertiesBase
    {
        /// <summary>
        /// Security settings object taken from the export; all reads and writes go through it.
        /// </summary>
        private PdfSecurity security;

        public PDFExportSecurityWrapper(PdfExport export)
        {
            security = export.Security;
        }

        /// <summary>
        /// Empty text for the collapsed grid row of this expandable object.
        /// </summary>
        public override string ToString()
        {
            return "";
        }

        [Browsable(false)]
        public PdfSecurity Security
        {
            get
            {
                return security; 
            }
        }

        /// <summary>
        /// Unknown names, including null, return null; Permissions comes back as its boxed enum
        /// value.
        /// </summary>
        public override object GetValue(string property)
        {
            if(property == Resources.pdfExportEncrypt)
            {
                return security.Encrypt;
            }
            if(property == Resources.pdfExportOwnerPassword)
            {
                return security.OwnerPassword; 
            }
            if(property == Resources.pdfExportPermissions)
            {
                return security.Permissions; 
            }
            if(property == Resources.pdfExportUse128Bit)
            {
                return security.Use128Bit; 
            }
            if(property == Resources.pdfExportUserPassword)
            {
                return security.UserPassword; 
            }
            return null;
        }

        /// <summary>
        /// Encrypt and Use128Bit unbox to bool and Permissions unboxes to PdfPermissions, so any
        /// other boxed type throws. The two password members accept any value and store null for
        /// non-strings. Returns false, changing nothing, when no name matches.
        /// </summary>
        public override bool SetValue(string property, object value)
        {
            if (property == Resources.pdfExportEncrypt)
            {
                security.Encrypt = (bool)value;
                return true;
            }
            if (property == Resources.pdfExportOwnerPassword)
            {
                security.OwnerPassword = value as string;
                return true;
            }
            if (property == Resources.pdfExportPermissions)
            {
                security.Permissions = (PdfPermissions)value;
                return true;
            }
            if (property == Resources.pdfExportUse128Bit)
            {
                security.Use128Bit = (bool)value;
                return true;
            }
            if (property == Resources.pdfExportUserPassword)
            {
                security.UserPassword = value as string;
                return true;
            }
            return false;
        }

        protected override void InitializeProperties()
        {
            // Clearing before adding keeps repeated calls at exactly five entries, all given the
            // same fourth argument.
            properties.Clear();

            Add(new PropGridProperty(Resources.pdfExportEncrypt, security.Encrypt.GetType(), security.Encrypt, Resources.pdfExportSecurity));
            Add(new PropGridProperty(Resources.pdfExportOwnerPassword, security.OwnerPassword.GetType(), security.OwnerPassword, Resources.pdfExportSecurity));
            Add(new PropGridProperty(Resources.pdfExportPermissions, security.Permissions.GetType(), security.Permissions, Resources.pdfExportSecurity));
            Add(new PropGridProperty(Resources.pdfExportUse128Bit, security.Use128Bit.GetType(), security.Use128Bit, Resources.pdfExportSecurity));
            Add(new PropGridProperty(Resources.pdfExportUserPassword, security.UserPassword.GetType(), security.UserPassword, Resources.pdfExportSecurity));
        }
    }
}
