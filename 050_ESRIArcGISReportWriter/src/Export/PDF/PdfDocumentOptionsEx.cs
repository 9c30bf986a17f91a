/*
 * Presents an ActiveReports PdfDocumentOptions instance as an editable object in a property grid.
 * Each public property reads and writes straight through to the wrapped instance. Grid edits
 * therefore land on the same object the export code later reads through Options, and the wrapper
 * keeps no values of its own.
 */
using DataDynamics.ActiveReports.Export.Pdf;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGIS.ReportWriter.Properties;
using ESRI.ArcGIS.ReportWriter.Export.PDF;

namespace ESRI.ArcGIS.ReportWriter.Export.PDF
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show this object as a row that opens into its
    /// sub-properties.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    class PdfDocumentOptionsEx
    {
        private DataDynamics.ActiveReports.Export.Pdf.PdfDocumentOptions pdfDocumentOptions = null;

        /// <summary>
        /// The argument must not be null, since it is dereferenced at once. It is changed in place,
        /// so the caller's instance also gets the new Application and Title.
        /// </summary>
        public PdfDocumentOptionsEx(PdfDocumentOptions pdfDocumentOptions)
        {
            this.pdfDocumentOptions = pdfDocumentOptions;
            // Application is preset to the running program's ProductName and Title to a resource
            // string, overwriting whatever the instance held before.
            this.pdfDocumentOptions.Application = System.Windows.Forms.Application.ProductName;
            this.pdfDocumentOptions.Title = Resources.exportDocumentTitle;
        }
      

        /// <summary>
        /// An empty string keeps the collapsed grid row blank instead of showing the type name.
        /// </summary>
        public override string ToString()
      {
         return "";
      }
        #region Properties
        
        
        public string Application
      {
         get{return pdfDocumentOptions.Application;}
         set{pdfDocumentOptions.Application = value;}
      }
      
        /// <summary>
        /// The DefaultValue attributes tell the grid which value counts as unchanged, which drives
        /// bold display and Reset; Application and DisplayMode carry none.
        /// </summary>
        [DefaultValue("")]
      public string Author
      {
         get{return pdfDocumentOptions.Author;}
         set{pdfDocumentOptions.Author = value;}
      }

        [DefaultValue(false)]
      public bool CenterWindow
      {
         get{return pdfDocumentOptions.CenterWindow;}
         set{pdfDocumentOptions.CenterWindow = value;}
      }            

    
      public DisplayMode DisplayMode
      {
         get{return pdfDocumentOptions.DisplayMode;}
         set{pdfDocumentOptions.DisplayMode = value;}
      }          
        
        [DefaultValue(false)]
      public bool DisplayTitle
      {
         get{return pdfDocumentOptions.DisplayTitle;}
         set{pdfDocumentOptions.DisplayTitle = value;}
      }                        
  
        [DefaultValue(false)]
      public bool FitWindow
      {
         get{return pdfDocumentOptions.FitWindow;}
         set{pdfDocumentOptions.FitWindow = value;}
      }         
    
        [DefaultValue(false)]
      public bool HideMenubar
      {
         get{return pdfDocumentOptions.HideMenubar;}
         set{pdfDocumentOptions.HideMenubar = value;}
      } 
        
        [DefaultValue(false)]
      public bool HideToolbar
      {
         get{return pdfDocumentOptions.HideToolbar;}
         set{pdfDocumentOptions.HideToolbar = value;}
      }                          
    
        [DefaultValue(false)]
      public bool HideWindowUI
      {
         get{return pdfDocumentOptions.HideWindowUI;}
         set{pdfDocumentOptions.HideWindowUI = value;}
      }  
        
        [DefaultValue("")]
      public string Keywords
      {
         get{return pdfDocumentOptions.Keywords;}
         set{pdfDocumentOptions.Keywords = value;}
      }    
      
        [DefaultValue("")]
      public string Subject
      {
         get{return pdfDocumentOptions.Subject;}
         set{pdfDocumentOptions.Subject = value;}
      }

        [DefaultValue("")]
        public string Title
      {
         get{return pdfDocumentOptions.Title;}
         set{pdfDocumentOptions.Title = value;}
      }  
        /// <summary>
        /// Hidden from the grid; returns the same wrapped instance, not a copy, for the export code
        /// to use.
        /// </summary>
        [Browsable(false)]
        public PdfDocumentOptions Options
        {
            get
            {
                return this.pdfDocumentOptions;
            }
        }



        #endregion
   
    }
}
