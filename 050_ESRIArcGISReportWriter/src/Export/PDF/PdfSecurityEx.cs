/*
 * Wraps an ActiveReports PdfSecurity object so its encryption settings can be edited as an
 * expandable nested entry in a property grid. Every property reads and writes straight through to
 * the wrapped instance, so changes land on the object passed to the constructor.
 */
using DataDynamics.ActiveReports.Export.Pdf;
using System.ComponentModel;

namespace ESRI.ArcGIS.ReportWriter.Export.PDF
{
    /// <summary>
    /// ExpandableObjectConverter makes a property grid show these properties as child rows under
    /// the property that holds this wrapper.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    class PdfSecurityEx
    {
        private PdfSecurity pdfSecurity;

        public PdfSecurityEx(PdfSecurity pdfSecurity)
        {
            this.pdfSecurity = pdfSecurity;
        }

        [DefaultValue(false)]
        public bool Encrypt
        {
            get
            {
                return pdfSecurity.Encrypt;
            }
            set
            {
                pdfSecurity.Encrypt = value;
            }
        }

        [DefaultValue("")]
        public string OwnerPassword
        {
            get
            {
                return pdfSecurity.OwnerPassword;
            }
            set
            {
                pdfSecurity.OwnerPassword = value;
            }
        }

        public PdfPermissions Permissions
        {
            get
            {
                return pdfSecurity.Permissions;
            }
            set
            {
                pdfSecurity.Permissions = value;
            }
        }

        [DefaultValue(true)]
        public bool Use128Bit
        {
            get
            {
                return pdfSecurity.Use128Bit;
            }
            set
            {
                pdfSecurity.Use128Bit = value;
            }
        }

        [DefaultValue("")]
        public string UserPassword
        {
            get
            {
                return pdfSecurity.UserPassword;
            }
            set
            {
                pdfSecurity.UserPassword = value;
            }
        }

        /// <summary>
        /// Hidden from the grid so code can reach the wrapped object without it appearing as an
        /// editable row of its own.
        /// </summary>
        [Browsable(false)]
        public PdfSecurity PdfSecurity
        {
            get
            {
                return pdfSecurity;
            }
        }

        /// <summary>
        /// An empty string keeps the collapsed row blank instead of showing the type name that the
        /// default ToString would give.
        /// </summary>
        public override string ToString()
        {
            return "";
        }
    }
}
