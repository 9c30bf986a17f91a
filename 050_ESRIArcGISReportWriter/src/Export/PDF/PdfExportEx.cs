using System;
using System.IO;
using DataDynamics.ActiveReports.Export.Pdf;
using DataDynamics.ActiveReports.Document;
using System.ComponentModel;

namespace ESRI.ArcGIS.ReportWriter.Export.PDF
{
    /// <summary>
    /// Facade class for ActiveReports <see cref="PdfExport"/>
    /// </summary>
    internal class PdfExportEx
    {
        #region Private Data Members
        private PdfExport pdfExport;
        private PdfDocumentOptionsEx pdfDocumentOptionsEx;
        private PdfSecurityEx pdfSecurityEx;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of <see cref="PdfExportEx"/> class
        /// </summary>
        public PdfExportEx()
        {
            // The wrapped exporter is created first because both option wrappers take its Options
            // and Security objects, so settings made through them reach the same exporter.
            pdfExport = new PdfExport();
            // Options and Security wrap the exporter's own objects; assigning a new wrapper
            // through the setters below does not change what pdfExport itself uses.
            pdfDocumentOptionsEx = new PdfDocumentOptionsEx(pdfExport.Options);
            pdfSecurityEx = new PdfSecurityEx(pdfExport.Security);
        } 
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets whether metafile are exported as PNG images or left in its original 
        /// format (e.g. Windows Metafiles)
        /// Default value is false
        /// </summary>
        [DefaultValue(false)]
        public bool ConvertMetaToPng
        {
            get
            {
                // Every property here reads and writes straight through to pdfExport, so this
                // class keeps no copy of its own that could drift from it.
                return pdfExport.ConvertMetaToPng;
            }
            set
            {
                pdfExport.ConvertMetaToPng = value;
            }
        }

        /// <summary>
        /// Gets or sets whether bookmarks should be exported.
        /// Default value is true.
        /// </summary>
        [DefaultValue(true)]
        public bool ExportBookmarks
        {
            get
            {
                return pdfExport.ExportBookmarks;
            }
            set
            {
                pdfExport.ExportBookmarks = value;
            }
        }

        /// <summary>
        /// Gets or sets the quality of format images are rendered.
        /// </summary>
        public ImageQuality ImageQuality
        {
            get
            {
                return pdfExport.ImageQuality;
            }
            set
            {
                pdfExport.ImageQuality = value;
            }
        }

        /// <summary>
        /// Gets or sets the resolution for images such as photos, watermarks, backgrounds.
        /// Default is 0 - 96dpi.
        /// </summary>
        [DefaultValue(0)]
        public int ImageResolution
        {
            get
            {
                return pdfExport.ImageResolution;
            }
            set
            {
                pdfExport.ImageResolution = value;
            }
        }

        /// <summary>
        /// Gets or sets the semicolon delimited list of fonts pdf export will NEVER embed.
        /// Default value is Arial;Courier New;Times New Roman
        /// </summary>
        [DefaultValue("Arial;Courier New;Times New Roman")]
        public string NeverEmbedFonts
        {
            get
            {
                return pdfExport.NeverEmbedFonts;
            }
            set
            {
                pdfExport.NeverEmbedFonts = value;
            }

        }

        /// <summary>
        /// Gets pdf export options
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public PdfDocumentOptionsEx Options
        {
            get
            {
                return pdfDocumentOptionsEx;
            }
            set
            {
                // Only this field is replaced; pdfExport.Options stays the object the exporter was
                // built with.
                pdfDocumentOptionsEx = value;
            }
        }

        /// <summary>
        /// Gets pdf security options
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public PdfSecurityEx Security
        {
            get
            {
                return pdfSecurityEx;
            }
            set
            {
                // Only this field is replaced; pdfExport.Security stays the object the exporter
                // was built with.
                pdfSecurityEx = value;
            }
        }

        /// <summary>
        /// Obsolete - use ExportBookmarks instead.
        /// </summary>
        [System.Obsolete("Obsolete_ShowBookamarks")]
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(false)]
        public bool ShowBookmarks
        {
            get
            {
                // Kept hidden from the grid and from IntelliSense so that only ExportBookmarks is
                // offered for new code.
                return pdfExport.ShowBookmarks;
            }
            set
            {
                pdfExport.ShowBookmarks = value;
            }
        }

        /// <summary>
        /// Gets or sets the Pdf version for this document. Use this to ensure certain functionality
        /// will export even on older Acrobat Readers, but will produce a larger document.
        /// </summary>
        public PdfVersion Version 
        {
            get
            {
                return pdfExport.Version;
            
            }
            set
            {
                pdfExport.Version = value;
            }

        }
        /// <summary>
        /// Gets the active reports <see cref="PdfExport"/> object
        /// </summary>
        [Browsable(false)]
        public PdfExport PdfExport
        {
            get
            {
                // Exposes the wrapped exporter for callers that need members this class does not
                // forward.
                return pdfExport;
            }
        }


        #endregion

        #region Exportion Functionality

        /// <summary>
        /// Exports the specied <see cref="Document"/> to the specified stream
        /// </summary>
        /// <param name="document">Document to export</param>
        /// <param name="stream">Stream to export to</param>
        public void Export(Document document, Stream stream)
        {
            // Export goes through pdfExport, so every option set through this class applies to the
            // output.
            pdfExport.Export(document, stream);
        }

        /// <summary>
        /// Exports the specified <see cref="Document"/> to the specified file
        /// </summary>
        /// <param name="document"><see cref="Document"/> to export</param>
        /// <param name="filePath">File to export the document to</param>
        public void Export(Document document, string filePath)
        {
            pdfExport.Export(document, filePath);
        }

        /// <summary>
        /// Exports the specified <see cref="Document"/> to the specified stream
        /// </summary>
        /// <param name="document"><see cref="Document"/> to export</param>
        /// <param name="stream">Stream to export to</param>
        /// <param name="pageRange">Export range. Format is "1,3-5"</param>
        public void Export(Document document, Stream stream, string pageRange)
        {
            // The page range is passed on unchanged, for example "1,3-5" exports pages 1, 3, 4 and
            // 5.
            pdfExport.Export(document, stream, pageRange);
        }

        /// <summary>
        /// Exports the specified document to the specified file
        /// </summary>
        /// <param name="document"><see cref="Document"/> to export</param>
        /// <param name="filePath">File to export the document to</param>
        /// <param name="pageRange">Export range. Format is "1,3-5"</param>
        public void Export(Document document, string filePath, string pageRange)
        {
            pdfExport.Export(document, filePath, pageRange);
        } 
        #endregion


    }
}
