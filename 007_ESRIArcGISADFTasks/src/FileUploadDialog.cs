using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.IO;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Web;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Tasks
{
    // represents a floating panel that displays an uploadform.aspx page in its iframe html tag
    internal class FileUploadDialog : FloatingPanel
    {
        /// <summary>
        /// Maps each file input ID to the physical path its upload will be saved to; kept in
        /// StateManager so it survives postbacks.
        /// </summary>
        private Dictionary<string, string> outputFilesByFileID;
        private TableCell iframeTd;
        #region Constructors

        public FileUploadDialog()
        {
            this.Title = Utility.GetStringResource("FileUploadDialogTitle");
        }

        #endregion

        #region Properties

        // maintains a list of file input tags and corresponding output files on disk
        private Dictionary<string, string> OutputFilesByFileID
        {
            get
            {
                // cache the outputFilesByFileID dictionary
                if (this.outputFilesByFileID == null)
                {
                    // On first access the map is taken from StateManager; a missing or wrong-typed
                    // entry falls through to a new empty map.
                    this.outputFilesByFileID = StateManager.GetProperty("OutputFilesByFileID") as Dictionary<string, string>;
                }
                if (this.outputFilesByFileID == null)
                {
                    this.outputFilesByFileID = new Dictionary<string, string>();
                }

                return this.outputFilesByFileID;
            }
        }

        // maintains the mapping of fileID-OutputFile pairs
        public void AddOutputFile(string fileID, string outputFile, string prompt, int maxFileUploadSize)
        {
            // A repeated fileID replaces its output path rather than throwing as Add would.
            if (this.OutputFilesByFileID.ContainsKey(fileID))
            {
                this.OutputFilesByFileID[fileID] = outputFile;
            }
            else
            {
                this.OutputFilesByFileID.Add(fileID, outputFile);
            }

            // write out an upload form
            this.writeUploadFile(outputFile, prompt, maxFileUploadSize);
        }

        public string GetOutputFile(string fileID)
        {
            if (this.OutputFilesByFileID.ContainsKey(fileID))
            {
                return this.OutputFilesByFileID[fileID];
            }
            return null;
        }

        /// <summary>
        /// Returns null when no caller is set; the setter only stores IDs that already have an
        /// output file, otherwise it clears the state.
        /// </summary>
        public string FileID
        {
            get
            {
                // get the ID of the calling fileTag
                object fileID = StateManager.GetProperty("fileID");
                if (fileID == null)
                    return null;

                return fileID.ToString();
            }
            set
            {
                if (value != null && this.OutputFilesByFileID.ContainsKey(value))
                {
                    // the state will continue across postbacks
                    StateManager.SetProperty("fileID", value);
                }
                else
                {
                    // remove the fileID from the state property bag
                    StateManager.SetProperty("fileID", null);
                }
            }
        }

        // get the contents of the file as binary
        public static byte[] GetFileContentsAsBytes(string filePath, long maxLength)
        {
          if (System.IO.File.Exists(filePath))
          {
            FileInfo fileInfo = new FileInfo(filePath);
            // Files over maxLength are rejected before reading, and the file is left on disk in
            // that case.
            if (fileInfo.Length > maxLength)
            {
              throw new Exception(Utility.GetStringResource("FileLengthGreaterThanMaximum"));
            }
            // ReadBytes takes an int, so lengths above Int32.MaxValue cannot be read in one call.
            if (fileInfo.Length > Int32.MaxValue)
            {
              throw new Exception(Utility.GetStringResource("MaximumLengthGreaterThan") + Int32.MaxValue.ToString());
            }
            FileStream inputStream = fileInfo.OpenRead();
            BinaryReader inputReader = new BinaryReader(inputStream);
            byte[] contents = inputReader.ReadBytes((int)fileInfo.Length);
            inputReader.Close();
            // The uploaded file is deleted after a successful read, so a second call for the same
            // path returns null.
            deleteFile(filePath);
            return contents;
          }
          return null;
        }

        // get the contents of the file as Text
        public static string GetFileContentsAsString(string filePath)
        {
            if (System.IO.File.Exists(filePath))
            {
                StreamReader sr = new StreamReader(filePath);
                string contents = sr.ReadToEnd();
                sr.Close();
                // As with the byte variant, the file is consumed: read once, then deleted.
                deleteFile(filePath);
                return contents;
            }
            return null;
        }

        // virtual directory on the server accessible to clients
        public string VirtualDirectory
        {
            get { return StateManager.GetProperty("vdir") as string; }
            set { StateManager.SetProperty("vdir", value); }
        }

        //physical directory on the server where all files will be written to temporarily
        public string OutputDirectory
        {
            get { return StateManager.GetProperty("odir") as string; }
            set { StateManager.SetProperty("odir", value); }
        }

        #endregion

        #region Utility functions

        private static void deleteFile(string filePath)
        {
            if (System.IO.File.Exists(filePath))
            {
                System.IO.File.Delete(filePath);
            }
        }

        // writes out a uploadform html
        private void writeUploadFile(string outputFileName, string prompt, int maxFileUploadSize)
        {
          Stream aspxFileStream = typeof(FileUploadDialog).Assembly.GetManifestResourceStream(typeof(FileUploadDialog).Namespace + ".GPTask.FileUploadDialog.aspx");
          StreamReader sr = new StreamReader(aspxFileStream);
          string aspxFileContents = sr.ReadToEnd();
          sr.Close();

          if (!string.IsNullOrEmpty(aspxFileContents))
          {
            string aspxFilePath = getAspxFileName(outputFileName);
            // An existing page for this output file is reused as is, so a later prompt or size for
            // the same path is not written into it.
            if (!System.IO.File.Exists(aspxFilePath))
            {
              // maxFileUploadSize is in megabytes; e.g. 4 gives 4 * 1024 * 1024 = 4194304 bytes.
              // Values of 2048 or more overflow int.
              int maximumUploadSize = maxFileUploadSize * 1024 * 1024;
              // Each __name__ token in the embedded page template is replaced; the prompt is
              // inserted as given.
              aspxFileContents = 
                aspxFileContents.Replace("__saveAs__", outputFileName).
                Replace("__maxFileSize__", maximumUploadSize.ToString()).
                Replace("__title__", Utility.GetStringResource("FileUploadTitle")).
                Replace("__upload__", Utility.GetStringResource("Upload")).
                Replace("__prompt__", prompt).
                Replace("__successMessage__", Utility.GetStringResource("FileUploadSuccessMesage")).
                Replace("__locationErrorMessage__", Utility.GetStringResource("FileUploadLocationError")).
                Replace("__sizeErrorMessage__", Utility.GetStringResource("FileUploadSizeError")).
                Replace("__genericErrorMessage__", Utility.GetStringResource("FileUploadError"));
              StreamWriter sw = new StreamWriter(aspxFilePath);
              sw.Write(aspxFileContents);
              sw.Close();
            }
          }

        }        

        private string getUploadPageUrl(string outputFilePhysicalPath)
        {
            string aspxFilePhysicalPath = getAspxFileName(outputFilePhysicalPath);
            // Turns the physical page path into a client URL by swapping the output directory
            // prefix for the virtual directory and using forward slashes.
            return aspxFilePhysicalPath.Replace(this.OutputDirectory, this.VirtualDirectory).Replace("\\", "/");
        }

        private static string getAspxFileName(string outputFileName)
        {
            string extension = System.IO.Path.GetExtension(outputFileName);
            if (string.IsNullOrEmpty(extension))
            {
                return outputFileName + ".aspx";
            }
            else
            {
                // Replace acts on every occurrence of the extension text, not only the suffix;
                // with the GUID names from GetOutputFileName, e.g. abc.tmp becomes abc.aspx.
                return outputFileName.Replace(extension, ".aspx");
            }
        }

        // read this notice!
        // note: in the present scenario,
        // * if the client app and arcgis server are both on the same machine, then this method needs to be called on the app
        // * if the client app and arcgis server are on separate machines on the same network, then this method needs to be called in the 
        // web (or AOTask) component on the server
        public static string GetOutputFileName(string outputDirectory)
        {
            // generate a unique temporary file name
            string fileName = Guid.NewGuid().ToString("N") + ".tmp";

            // create a physical path for the temporary file
            string filePath = System.IO.Path.Combine(outputDirectory, fileName);

            return filePath;
        }
        #endregion

        #region Methods

        // called to construct the controls in a filepanel
        // three things here
        // * create html structure
        // * register java script functions for the "OK" and "Cancel" buttons
        // * register handler for the dialog shown event so that the iframe contents are updated
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // create the OK HtmlButton
            HtmlButton okButton = new HtmlButton();
            okButton.ID = "OK";
            okButton.InnerText = Utility.GetStringResource("OK");

            // create the cancel button
            HtmlButton cancelButton = new HtmlButton();
            cancelButton.ID = "Cancel";
            cancelButton.InnerText = Utility.GetStringResource("Cancel");

            // register the JS handler for the OK button's click event
            string clickJSFunction = string.Format("var argument='ButtonClicked=OK&fileID={0}';hideFloatingPanel('{1}', true, argument);", FileID, this.ClientID);
            okButton.Attributes.Add("onclick", clickJSFunction);

            // register the JS handler for the Cancel button's click event
            string cancelClickJSFunction = string.Format("var argument='ButtonClicked=Cancel&fileID={0}';hideFloatingPanel('{1}', true, argument);", FileID, this.ClientID);
            cancelButton.Attributes.Add("onclick", cancelClickJSFunction);

            // set size of the floating panel
            this.Width = new Unit(350, UnitType.Pixel);
            this.Height = new Unit(175, UnitType.Pixel);

            // construct the child controls table
            Table childControlsTable = new Table();
            childControlsTable.Width = new Unit(100, UnitType.Percentage);
            childControlsTable.Height = new Unit(100, UnitType.Percentage);
            this.Controls.Add(childControlsTable);

            // first row, to contain iframe
            TableRow iframeRow = new TableRow();
            childControlsTable.Rows.Add(iframeRow);

            // table cell to contain iframe
            this.iframeTd = new TableCell();
            iframeRow.Cells.Add(this.iframeTd);

            // create a second row with Ok and Cancel buttons at the bottom right
            TableRow okCancelBtnRow = new TableRow();
            childControlsTable.Rows.Add(okCancelBtnRow);

            // create a cell to contain buttons
            TableCell btnCell = new TableCell();
            okCancelBtnRow.Cells.Add(btnCell);

            // make the cell aligned right
            btnCell.Attributes.Add("align", "right");

            // add the two buttons
            btnCell.Controls.Add(okButton);
            btnCell.Controls.Add(cancelButton);

            // add an event handler to the dialog's Shown event so that we can update its 
            // iframe contents.
            this.Shown += new FloatingPanelShowEventHandler(FileUploadDialog_Shown);
        }


        // called when the dialog is made visible.
        private void FileUploadDialog_Shown(object sender, EventArgs args)
        {
            // parse the input parameters
            NameValueCollection parameterValuePairs = CallbackUtility.ParseStringIntoNameValueCollection(this.CallbackEventArgument);

            // extract the file ID
            string callerFileID = parameterValuePairs["fileID"];

            // An ID with no registered output file clears FileID, making the panel show the error
            // text instead of an iframe.
            this.FileID = callerFileID;

            // refresh child controls, thus causing the iframe to be reloaded in the UI
            this.Refresh();
        }

        // returns the url to the upload form for the fileInput specified by FileID
        // if null is returned, then error will contain the details.
        // empty value in error means a generic error, a non-empty value maybe used to report to the user, in which case the uploadForm
        // will not be displayed to the user.
        private string getUrl(out string error)
        {
            error = null;
            if (this.FileID == null)
            {
                // An empty error means a generic failure; a non-empty one would be shown to the
                // user in place of the form.
                error = "";
                return null;
            }
            return this.getUploadPageUrl(OutputFilesByFileID[this.FileID]);        
        }

        // called on page load
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.Style[HtmlTextWriterStyle.Position] = "absolute";
            this.Style[HtmlTextWriterStyle.Left] = "100px";   // where to create the panel on opening
            this.Style[HtmlTextWriterStyle.Top] = "100px";    // where to create the panel on opening
            this.Style[HtmlTextWriterStyle.ZIndex] = "90000"; // where in the Z-order of floating panels

            // setup the panel
            this.ExpandCollapseButton = false;
            this.CloseButton = true;
            this.WidthResizable = false;
            this.HeightResizable = false;
        }

        // called by the CompositeControl aka FloatingPanel.Render to render the contents of the panel
        protected override void RenderContents(HtmlTextWriter writer)
        {
            // are we in design mode
            // render some appropriate html for a design-mode rendering
            if (this.DesignMode)
            {
                // render something appropriate for the design mode
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteLine(string.Format("{0}", this.ID));
                writer.RenderEndTag();
                writer.RenderEndTag();
                return;
            }

            // get the url to the upload form
            string error = null;
            string url = getUrl(out error);
            if (string.IsNullOrEmpty(url))
            {
                this.iframeTd.Text = error;
            }
            else
            {
                // Leaves 35 px of panel height for the title and button row and 10 px of width for
                // borders; e.g. 175x350 gives a 140x340 iframe.
                int height = Convert.ToInt32(this.Height.Value - 35.0);
                int width = Convert.ToInt32(this.Width.Value - 10.0);
                // reset the iframe on the panel with the uploadform contents
                this.iframeTd.Text = string.Format("<iframe frameborder='0' src='{0}' height='{1}' width='{2}'></iframe>", url, height, width);
            }         

            // render the contents so that the child controls are also rendered
            base.RenderContents(writer);
        }
        #endregion

        #region State management

        // saves the state
        protected override object SaveViewState()
        {
            // The map is pushed into StateManager before the base state is saved, so its current
            // contents go out with this request.
            StateManager.SetProperty("OutputFilesByFileID", this.OutputFilesByFileID);
            return base.SaveViewState();
        }

        // restored the state
        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(savedState);

            // Reloads the cached map after base state restore; the getter then replaces a null
            // with an empty map.
            this.outputFilesByFileID = StateManager.GetProperty("OutputFilesByFileID") as Dictionary<string, string>;
        }
      

        #endregion
    }
}
