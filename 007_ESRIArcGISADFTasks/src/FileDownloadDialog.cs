/*
 * A floating panel that offers generated files for download inside an iframe. AddDownloadFile
 * fills an embedded page template, writes it to a physical path and records that path under a file
 * ID in a dictionary kept in StateManager. When the panel is shown, the callback argument's fileID
 * becomes the current FileID, but only if that ID was registered. Rendering turns the stored
 * physical path into a URL by swapping OutputDirectory for VirtualDirectory, and hiding the panel
 * clears the ID. A small attribute class at the end resolves a DefaultValue from a string
 * resource.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.ComponentModel.Design;
using System.ComponentModel;
using ESRI.ArcGIS.ADF.Web;
using System.IO;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;
using System.Collections.Specialized;

namespace ESRI.ArcGIS.ADF.Tasks{
    internal class FileDownloadDialog : FloatingPanel
    {
        public FileDownloadDialog()
        {
            this.Title = Utility.GetStringResource("FileDownloadDialogTitle");
        }
        
        private Dictionary<string, string> downloadFormsByFileID;
        /// <summary>
        /// Loads the dictionary lazily from StateManager on first use and falls back to an empty
        /// one. A new dictionary only reaches state when SaveViewState runs.
        /// </summary>
        private Dictionary<string, string> DownloadFormsByFileID
        {
            get
            {
                if (downloadFormsByFileID == null)
                {
                    downloadFormsByFileID = StateManager.GetProperty("DownloadFormsByFileID") as Dictionary<string, string>;
                }
                if (downloadFormsByFileID == null)
                {
                    downloadFormsByFileID = new Dictionary<string, string>();
                }
                return downloadFormsByFileID;
            }
        }

        public void AddDownloadFile(string fileID, string downloadForm, string prompt, string clientFileName, string contents)
        {
            // Re-adding an existing ID replaces its form path instead of throwing as
            // Dictionary.Add would.
            if (DownloadFormsByFileID.ContainsKey(fileID))
            {
                DownloadFormsByFileID[fileID] = downloadForm;
            }
            else
            {
                DownloadFormsByFileID.Add(fileID, downloadForm);
            }

            // The page is written even for a repeated ID, but writeDownloadFile leaves an existing
            // file at the path untouched.
            writeDownloadFile(downloadForm, prompt, clientFileName, contents);
        }
        
        public string FileID
        {
            get
            {
                object fileIDObj = StateManager.GetProperty("fileID");
                if (fileIDObj == null) return null;
                else return fileIDObj.ToString();
            }
            set
            {
                // Only non-null IDs already in the dictionary are kept; anything else clears the
                // stored ID to null. This lets getUrl index the dictionary without a missing-key
                // check.
                if ( 
                    ( value != null ) && 
                    DownloadFormsByFileID.ContainsKey( value ) &&
                    ( DownloadFormsByFileID.ContainsKey(value) )
                   ){
                    StateManager.SetProperty("fileID", value);
                }
                else{
                    StateManager.SetProperty("fileID", null);
                }
            }
        }
        
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            HtmlButton ok = new HtmlButton();
            ok.ID = "OK";
            ok.InnerText = Utility.GetStringResource("OK");

            HtmlButton cancel = new HtmlButton();
            cancel.ID = "Cancel";
            cancel.InnerText = Utility.GetStringResource("Cancel");

            // FileID is read once, when the child controls are built, and baked into the button
            // script as a name=value&name=value argument string.
            string okScript = string.Format("var argument='ButtonClicked=OK&fileID={0}';hideFloatingPanel('{1}', true, argument);", FileID, this.ClientID);
            ok.Attributes.Add("onclick", okScript);

            string cancelScript = string.Format("var argument='ButtonClicked=Cancel&fileID={0}';hideFloatingPanel('{1}', true, argument);", FileID, this.ClientID);
            cancel.Attributes.Add("onclick", cancelScript);

            // RenderContents derives the iframe size from these pixel values.
            this.Width = new System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
            this.Height = new System.Web.UI.WebControls.Unit(175, System.Web.UI.WebControls.UnitType.Pixel);
            
            Table tab = new Table();
            tab.Width = new Unit(100, UnitType.Percentage);
            tab.Height = new Unit(100, UnitType.Percentage);
            
            this.Controls.Add(tab);
            
            TableRow tr;
            
            tr = new TableRow();
            tab.Rows.Add(tr);

            // Left empty here; RenderContents fills it with either the iframe markup or error text
            // on each render.
            iframeTd = new TableCell();
            tr.Cells.Add(iframeTd);
            
            tr = new TableRow();
            tab.Rows.Add(tr);

            TableCell td = new TableCell();
            tr.Cells.Add(td);

            td.Attributes.Add("align", "right");

            td.Controls.Add(ok);
            td.Controls.Add(cancel);

            // Shown sets FileID from the client argument, and Hide clears it; both then refresh
            // the panel.
            this.Hide += new FloatingPanelHideEventHandler(FileDownloadDialog_Hide);
            this.Shown += new FloatingPanelShowEventHandler(FileDownloadDialog_Shown);
        }

        /// <summary>
        /// With no current file it returns null and an empty error string, so the cell renders
        /// blank.
        /// </summary>
        private string getUrl(out string error)
        {
            error = null;
            
            if ( FileID == null )
            {
                error = "";
                return null;
            }
            
            return getDownloadPageUrl( DownloadFormsByFileID[ FileID ] );
        }

        private void FileDownloadDialog_Shown(object sender, EventArgs args)
        {
            // For an argument of "ButtonClicked=OK&fileID=abc", fileID is "abc". Passing it
            // through the FileID setter turns unknown or missing IDs into null.
            NameValueCollection argumentCollection =
                CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);

            string fileID = argumentCollection["fileID"];
            this.FileID = fileID;

            // Refresh the dialog
            base.Refresh();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Fixes the panel at 100px,100px with a high z-index so it stacks above other page
            // content.
            Style[HtmlTextWriterStyle.Position] = "absolute";
            Style[HtmlTextWriterStyle.Left] = "100px";
            Style[HtmlTextWriterStyle.Top] = "100px";
            Style[HtmlTextWriterStyle.ZIndex] = "90000";

            // Shows only a close button and prevents collapsing and resizing, so the fixed iframe
            // size stays valid.
            ExpandCollapseButton = false;
            CloseButton = true;
            WidthResizable = false;
            HeightResizable = false;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // At design time only the control's ID is rendered, because no state or file exists
            // yet.
            if (DesignMode)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                
                writer.WriteLine(string.Format("{0}", this.ID));
                
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            else
            {
                string error;
                string url = getUrl(out error);

                if (string.IsNullOrEmpty(url))
                {
                    iframeTd.Text = error;
                }
                else
                {
                    // The 35 and 10 pixels leave room for the panel's other content and edges.
                    // With the 275x175 size set in CreateChildControls, the iframe is 140 high and
                    // 265 wide.
                    int height =
                        Convert.ToInt32(
                            (this.Height.Value - 35));

                    int width = 
                        Convert.ToInt32(this.Width.Value - 10);

                    // The URL is placed as-is inside a single-quoted src attribute.
                    iframeTd.Text =
                        string.Format(
                        "<iframe src='{0}' frameborder='0' height='{1}' width='{2}'></iframe>",
                        url,
                        height,
                        width);
                }

                // The base call renders the child table, including the cell just filled.
                base.RenderContents(writer);
            }
        }

        private void FileDownloadDialog_Hide(object sender, EventArgs args)
        {
            this.FileID = null;

            // Refresh the dialog
            base.Refresh();
        }
        
        protected override object SaveViewState()
        {
            // Writes the dictionary into StateManager before the base state is saved, so
            // LoadViewState can read it back on the next request.
            StateManager.SetProperty("DownloadFormsByFileID", DownloadFormsByFileID);
            return base.SaveViewState();
        }
        
        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(savedState);
            // Replaces the cached field with the stored dictionary. If it is null, the
            // DownloadFormsByFileID getter creates an empty one.
            downloadFormsByFileID = StateManager.GetProperty("DownloadFormsByFileID") as Dictionary<string, string>;
        }
        
        /// <summary>
        /// VirtualDirectory and OutputDirectory work as a pair in getDownloadPageUrl: the output
        /// path prefix is swapped for the virtual one.
        /// </summary>
        public string VirtualDirectory
        {
            get
            {
                return StateManager.GetProperty("vdir") as string;
            }
            set
            {
                StateManager.SetProperty("vdir", value);
            }
        }
        
        public string OutputDirectory
        {
            get
            {
                return StateManager.GetProperty("odir") as string;
            }
            set
            {
                StateManager.SetProperty("odir", value);
            }
        }

        private static void deleteFile(string filePath)
        {
            if (File.Exists(filePath)) File.Delete(filePath);
        }

        /// <summary>
        /// Builds the page from an embedded resource named after this type's namespace plus
        /// ".GPTask.FileDownloadDialog.aspx". Placeholders are filled and the result is written to
        /// downloadForm.
        /// </summary>
        private void writeDownloadFile(string downloadForm, string prompt, string clientFileName, string contents)
        {
            using (Stream stream = typeof(FileDownloadDialog).Assembly.GetManifestResourceStream(
                typeof(FileDownloadDialog).Namespace + ".GPTask.FileDownloadDialog.aspx"))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    string text = reader.ReadToEnd();
                    reader.Close();

                    if (!string.IsNullOrEmpty(text))
                    {
                        string formPath = downloadForm;

                        // An existing file at the form path is never overwritten, so the first
                        // contents written for a path stay.
                        if (!File.Exists(formPath))
                        {
                            // Only contents gets its double quotes backslash-escaped, so a"b
                            // becomes a\"b. The other placeholders are inserted unchanged.
                            contents = contents.Replace("\"", "\\\"");

                            text = text.Replace("__clientFileName__", clientFileName).Replace(
                                "__contents__", contents).Replace(
                                "__title__", Utility.GetStringResource("FileDownloadTitle")).Replace(
                                "__download__", Utility.GetStringResource("Download")).Replace("__prompt__", prompt);
                            
                            using (StreamWriter writer = new StreamWriter(formPath))
                            {
                                writer.Write(text);
                                writer.Close();
                            }
                        }
                    }
                }
            }
        }


        private string getDownloadPageUrl( string formPhysicalPath )
        {
            // For a form at C:\out\abc\form.aspx, with OutputDirectory C:\out and VirtualDirectory
            // /vdir, the result is /vdir/abc/form.aspx. The match is case-sensitive, and a path
            // without the prefix only has its backslashes turned into forward slashes.
            return formPhysicalPath.Replace(OutputDirectory, VirtualDirectory).Replace("\\", "/");
        }


        private TableCell iframeTd;
    }
    
    /// <summary>
    /// Lets a DefaultValue come from a string resource: the base first stores the resource name,
    /// then SetValue replaces it with the looked-up text.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    internal class ResDefaultValueAttribute : DefaultValueAttribute
    {
        /// <summary>
        /// A non-string argument becomes null through the as cast before the resource lookup.
        /// </summary>
        public ResDefaultValueAttribute(object resourceName)
            : base(resourceName)
        {
            SetValue(Utility.GetStringResource(resourceName as string));
        }

        public ResDefaultValueAttribute(string resourceName)
            : base(resourceName)
        {
            SetValue(Utility.GetStringResource(resourceName));
        }
    }
}
