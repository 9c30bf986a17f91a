/*
 * Shows a dialog that writes an ActiveReports Document to a file in a format the user picks.
 * Choosing a format in the combo box creates a wrapper for that format. The wrapper's export
 * object is stored in a field, and the wrapper itself is shown in the property grid. The browse
 * button opens a save dialog whose extension and filter follow the same format index. OK then
 * checks for overwriting and runs the export that matches the index. The three switches share one
 * index order, so adding or moving a format means changing all of them together.
 */
using System;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Document;
using ESRI.ArcGIS.ReportWriter.Export;
using ESRI.ArcGIS.ReportWriter.Core;
using ESRI.ArcGIS.ReportWriter.Properties;
using System.IO;


namespace ESRI.ArcGIS.ReportWriter.ReportUI
{    
    internal partial class ExportReportForm : Form
    {
        /// <summary>
        /// Report supplied by the caller; on OK it is passed to an export object, or saved directly
        /// for index 2.
        /// </summary>
        private  Document document;
        /// <summary>
        /// Export object exposed by the wrapper for the current format. It is typed as object, so
        /// btnOk_Click casts it back to the class created for the same index; it is null for index
        /// 2.
        /// </summary>
        private object export;
        public ExportReportForm(Document document)
        {
            InitializeComponent();
            RTLHelper.SetRightToLeftProperties(this);
            this.document = document;
        }
        
        /// <summary>
        /// Clears the file name and the previous export on every change, so a path typed for the
        /// old format is not reused with the new one. A fresh wrapper is then built for the newly
        /// chosen format.
        /// </summary>
        private void cboExportFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtFilename.Text = "";
            export = null;
            PropertyGridExport.SelectedObject = null;
            // Index order must match the combo items loaded from resources and the switches in
            // btnSaveFile_Click and btnOk_Click; for example, index 3 means RTF in all three
            // places.
            switch (cboExportFormat.SelectedIndex)
            {
                case 0 : //Html                    
                    HTMLExportWrapper htmlWrapper= new HTMLExportWrapper();
                    export = htmlWrapper.HtmlExport;
                    htmlWrapper.HtmlExport.Title = Resources.exportDocumentTitle;
                    PropertyGridExport.SelectedObject = htmlWrapper;
                    break;
                case 1 : // pdf
                    PDFExportWrapper pdfWrapper = new PDFExportWrapper();
                    export = pdfWrapper.PdfExport;
                    PropertyGridExport.SelectedObject = pdfWrapper;
                    break;
                case 2 : // Rdf
                    // No export object is needed here: btnOk_Click saves the document itself. The
                    // grid stays empty because it was cleared above.
                    export = null;
                    break;
                case 3 : // rtf                    
                    RTFExportWrapper rtfWrapper = new RTFExportWrapper();
                    export = rtfWrapper.RtfExport;
                    PropertyGridExport.SelectedObject = rtfWrapper;
                    break;
                case 4 : // Tiff
                    TIFFExportWrapper tiffWrapper = new TIFFExportWrapper();
                    export = tiffWrapper.TiffExport;
                    PropertyGridExport.SelectedObject = tiffWrapper;
                    break;
                case 5 : // text
                    TXTExportWrapper textWrapper = new TXTExportWrapper();
                    export = textWrapper.TextExport;
                    PropertyGridExport.SelectedObject = textWrapper;
                    break;
                case 6 : // Excel
                    XLSExportWrapper xlsWrapper = new XLSExportWrapper();
                    export = xlsWrapper.XlsExport;
                    PropertyGridExport.SelectedObject = xlsWrapper;
                    break;
                default :
                    export = null;
                    PropertyGridExport.Enabled = export != null;
                    PropertyGridExport.SelectedObject = export;
                    break;
            }
        }

        private void ExportReportForm_Load(object sender, EventArgs e)
        {
            // Setting the index raises SelectedIndexChanged, so the PDF wrapper and grid are
            // prepared before the user touches the form.
            cboExportFormat.SelectedIndex = 1;
            
        }

        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = Resources.exportFormSaveDlgTitle;
            dlg.AddExtension = true;
            // Picks the default extension and filter for the current index. string.Format inserts
            // the pattern into a localized format string. With AddExtension, typing "report" at
            // index 1 gives "report.pdf".
            switch (cboExportFormat.SelectedIndex)
            {
                case 0 :
                    dlg.DefaultExt = "htm";
                    dlg.Filter = string.Format(Resources.exportFormHTMLFilterFmt, "(*.htm;*.html)|*.htm;*.html");
                    break;
                case 1 :
                    dlg.DefaultExt = "pdf";
                    dlg.Filter = string.Format(Resources.exportFormPDFFilterFmt, "(*.pdf)|*.pdf");
                    break;
                case 2 :
                    dlg.DefaultExt = "rdf";
                    dlg.Filter = string.Format(Resources.viewerRDFFilterFmt, "(*.rdf)|*.rdf");
                    break;
                case 3:
                    dlg.DefaultExt = "rtf";
                    dlg.Filter = string.Format(Resources.exportFormRTFFilterFmt, "(*.rtf)|*.rtf");
                    break;
                case 4:
                    dlg.DefaultExt = "tif";
                    dlg.Filter = string.Format(Resources.exportFormTIFFFilterFmt, "(*.tif)|*.tif");
                    break;
                case 5:
                    dlg.DefaultExt = "txt";
                    dlg.Filter = string.Format(Resources.exportFormTXTFilterFmt, "(*.txt)|*.txt");
                    break;
                case 6:
                    dlg.DefaultExt = "xls";
                    dlg.Filter = string.Format(Resources.exportFormXLSFilterFmt, "(*.xls)|*.xls");
                    break;
            }
            // The path is copied only on OK; cancelling keeps whatever name was already in the
            // box.
            if (dlg.ShowDialog() == DialogResult.OK)
            {                
                 txtFilename.Text = dlg.FileName;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = txtFilename.Text;
                // With no file name, the method returns without closing, so the dialog stays open.
                if (string.IsNullOrEmpty(fileName))
                    return;

                string msg = Resources.fileOverwritePrompt;
                string caption = Resources.fileOverwriteCaption;
                // The prompt appears only when the file already exists; answering No leaves the
                // dialog open without writing anything.
                if (File.Exists(fileName) && MessageBox.Show(this, msg, caption, MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                
                // The finally block restores the default cursor on every path out of the try,
                // including the exception path.
                Cursor = Cursors.WaitCursor;

                // Each cast must name the class created for the same index in
                // cboExportFormat_SelectedIndexChanged.
                switch (cboExportFormat.SelectedIndex)
                {
                    case 0:
                        ((DataDynamics.ActiveReports.Export.Html.HtmlExport)export).Export(document, fileName);
                        break;
                    case 1:
                        ((DataDynamics.ActiveReports.Export.Pdf.PdfExport)export).Export(document, fileName);
                        break;
                    case 2:
                        document.Save(fileName);
                        break;
                    case 3:
                        ((DataDynamics.ActiveReports.Export.Rtf.RtfExport)export).Export(document, fileName);
                        break;
                    case 4:
                        ((DataDynamics.ActiveReports.Export.Tiff.TiffExport)export).Export(document, fileName);
                        break;
                    case 5:
                        ((DataDynamics.ActiveReports.Export.Text.TextExport)export).Export(document, fileName);
                        break;
                    case 6:
                        ((DataDynamics.ActiveReports.Export.Xls.XlsExport)export).Export(document, fileName);
                        break;
                }
                
                // The form closes only after the export returns without an exception.
                Close();
               
            }
            catch(IOException ex)
            {
                // Only IOException is caught here. Its full text is shown, and the form stays open
                // so the user can pick another path.
                MessageBox.Show(this, ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }
    }
}
