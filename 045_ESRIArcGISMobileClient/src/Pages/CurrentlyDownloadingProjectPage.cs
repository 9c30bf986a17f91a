/*
 * Shows progress while a project package is downloaded and unpacked on a worker thread, then opens
 * the resulting project. OnLoad starts DownloadPackage on a new thread. That method creates the
 * project folder, checks for an existing project file, downloads the package through an
 * ArcGISServerConnection, extracts it and deletes the zip, raising one event per stage. Handlers
 * attached in OnActivated, or just before raising inside DownloadPackage, move each event onto the
 * UI thread with BeginInvoke and step the label and progress bar. Three of the four error events
 * send the user back and dismiss the page, and OnDeactivate detaches all eight handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;

using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.MobileContentServices;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// A Page whose fields hold the request passed to the constructor; DownloadPackage reads them
    /// later on the worker thread.
    /// </summary>
    internal class CurrentlyDownloadingProjectPage : Page
    {
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private ProgressBar progressBar1;
        private Label label1;

        private string _url = null;
        private string _sli = null;
        private ContentItem _ci = null;
        /// <summary>
        /// At most one of the two credential fields is set. An argument of neither type, or null,
        /// leaves both null, so both connection credential properties are later set to null.
        /// </summary>
        private System.Net.NetworkCredential _networkCreds = null;
        private ESRI.ArcGIS.Mobile.CatalogServices.TokenCredential _tokenCreds = null;

        /// <summary>
        /// Built anew on each DownloadPackage run from the package source in the current settings.
        /// </summary>
        private ArcGISServerConnection _connection;

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrentlyDownloadingProjectPage));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // CurrentlyDownloadingProjectPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Menu = this.mainMenu1;
            this.Name = "CurrentlyDownloadingProjectPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.ResumeLayout(false);

        }
        #endregion

        public CurrentlyDownloadingProjectPage(string Url,
            ESRI.ArcGIS.Mobile.Client.MobileContentServices.ContentItem ci,
            string StorageLocationInfo,
            object credentials)
        {
            // The controls must exist before OnLoad writes to label1 and progressBar1.
            this.InitializeComponent();

            _url = Url;
            _ci = ci;
            _sli = StorageLocationInfo;
            // A NetworkCredential goes to _networkCreds; anything else is tried as a
            // TokenCredential with as, which yields null for other types.
            if (credentials is System.Net.NetworkCredential)
            {
                _networkCreds = credentials as System.Net.NetworkCredential;
            }
            else
            {
                _tokenCreds = credentials as ESRI.ArcGIS.Mobile.CatalogServices.TokenCredential;
            }

            SmallIcon = Utility.GetResourceIcon("PostUpdates", IconSize.Small);
        }

        internal event EventHandler HandleIOException;

        /// <summary>
        /// Each raiser in this group calls its handlers on the calling thread, which for
        /// DownloadPackage is the worker thread, and does nothing when no handler is attached.
        /// </summary>
        private void OnIOException()
        {
            if (this.HandleIOException != null)
            {
                HandleIOException(this, EventArgs.Empty);
            }
        }

        internal event EventHandler HandleFileNotFoundException;

        private void OnFileNotFoundException()
        {
            if (this.HandleFileNotFoundException != null)
            {
                HandleFileNotFoundException(this, EventArgs.Empty);
            }
        }

        internal event EventHandler HandleWebException;

        private void OnWebException()
        {
            if (this.HandleWebException != null)
            {
                HandleWebException(this, EventArgs.Empty);
            }
        }

        internal event EventHandler HandlePackageException;

        private void OnHandlePackageException()
        {
            if (this.HandlePackageException != null)
            {
                HandlePackageException(this, EventArgs.Empty);
            }
        }

        internal event EventHandler DownloadPackageStarted;

        private void OnDownloadPackageStarted()
        {
            if (DownloadPackageStarted != null)
            {
                DownloadPackageStarted(this, EventArgs.Empty);
            }
        }

        internal event EventHandler DownloadPackageCompleted;

        private void OnDownloadPackageCompleted()
        {
            if (DownloadPackageCompleted != null)
            {
                DownloadPackageCompleted(this, EventArgs.Empty);
            }
        }

        internal event EventHandler ExtractPackageStarted;

        private void OnExtractPackageStarted()
        {
            if (ExtractPackageStarted != null)
            {
                ExtractPackageStarted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        ///  Occurs when the package extraction is completed.
        /// </summary>
        public event EventHandler<ExtractPackageCompletedArgs> ExtractPackageCompleted;

        private void OnExtractPackageCompleted(string fileName)
        {
            if (ExtractPackageCompleted != null)
            {
                ExtractPackageCompleted(this, new ExtractPackageCompletedArgs(fileName));
            }
        }

        /// <summary>
        /// The event data for ExtractPackageCompleted event
        /// </summary>
        public class ExtractPackageCompletedArgs : EventArgs
        {
            private string fileName;

            internal ExtractPackageCompletedArgs(string ampFileName)
            {
                // Because a null name throws here, every ExtractPackageCompleted event carries a
                // non-null path.
                if (ampFileName == null) throw new ArgumentNullException();

                this.fileName = ampFileName;
            }

            /// <summary>
            /// Gets the file name of the extracted project.
            /// </summary>
            public string FileName
            {
                get { return this.fileName; }
            }
        }

        /// <summary>
        /// Lets other code raise ExtractPackageCompleted with a chosen file name, running the same
        /// open-project handling as a finished extraction when the handler is attached.
        /// </summary>
        internal void NotifyItemCheckedChanged(string fileName)
        {
            this.OnExtractPackageCompleted(fileName);
        }

        protected override void OnLoad(EventArgs e)
        {
            this.label1.Text = Resources.DownloadingProjectPackage;

            // A 0 to 100 range lets the stage handlers set fixed percentages: 20 at download
            // start, 50 at download end, 60 at extraction start and 100 at extraction end.
            progressBar1.Minimum = 0;
            progressBar1.Value = 0;
            progressBar1.Maximum = 100;

            // The download runs off the UI thread so the page can keep painting. The thread is
            // started before base.OnLoad and is not kept in a field.
            Thread t = new Thread(new ThreadStart(DownloadPackage));
            t.Start();
            
            base.OnLoad(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            // Five handlers are attached here. DownloadPackageStarted, HandleIOException and
            // HandleFileNotFoundException are attached inside DownloadPackage, right before they
            // are raised.
            this.DownloadPackageCompleted += new EventHandler(this.CurrentlyDownloadingProjectPage_DownloadPackageCompleted);
            this.ExtractPackageStarted += new EventHandler(this.CurrentlyDownloadingProjectPage_ExtractPackageStarted);
            this.ExtractPackageCompleted += new EventHandler<ExtractPackageCompletedArgs>(this.CurrentlyDownloadingProjectPage_ExtractPackageCompleted);
            this.HandleWebException += new EventHandler(CurrentlyDownloadingProjectPage_HandleWebException);
            this.HandlePackageException += new EventHandler(CurrentlyDownloadingProjectPage_HandlePackageException);

            base.OnActivated(e);
        }
        
        protected override void OnDeactivate(EventArgs e)
        {
            // Removing a handler that is not attached has no effect, so all eight can be detached
            // whatever stage the download reached.
            this.DownloadPackageStarted -= new EventHandler(this.CurrentlyDownloadingProjectPage_DownloadPackageStarted);
            this.DownloadPackageCompleted -= new EventHandler(this.CurrentlyDownloadingProjectPage_DownloadPackageCompleted);
            this.ExtractPackageStarted -= new EventHandler(this.CurrentlyDownloadingProjectPage_ExtractPackageStarted);
            this.ExtractPackageCompleted -= new EventHandler<ExtractPackageCompletedArgs>(this.CurrentlyDownloadingProjectPage_ExtractPackageCompleted);
            this.HandleIOException -= new EventHandler(this.CurrentlyDownloadingProjectPage_HandleIOException);
            this.HandleFileNotFoundException -= new EventHandler(this.CurrentlyDownloadingProjectPage_HandleFileNotFoundException);
            this.HandleWebException -= new EventHandler(this.CurrentlyDownloadingProjectPage_HandleWebException);
            this.HandlePackageException -= new EventHandler(this.CurrentlyDownloadingProjectPage_HandlePackageException);

            base.OnDeactivate(e);
        }

        private void CurrentlyDownloadingProjectPage_HandlePackageException(object sender, EventArgs e)
        {
            // A call from the worker thread is queued to the UI thread, where it re-enters this
            // method, and returns at once so the worker never waits on the dialog. Every handler
            // below follows the same pattern.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((ThreadStart)delegate()
                {
                    this.CurrentlyDownloadingProjectPage_HandlePackageException(sender, e);
                });

                return;
            }

            // Only a dialog is shown here. The page stays open, and DownloadPackage still goes on
            // to raise ExtractPackageCompleted.
            MessageDialog.Show(Resources.ErrorOccurredWhileHandlingPackage, Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
        }

        private void CurrentlyDownloadingProjectPage_HandleWebException(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((ThreadStart)delegate()
                {
                    this.CurrentlyDownloadingProjectPage_HandleWebException(sender, e);
                });

                return;
            }

            MessageDialog.Show(Resources.ErrorOccurredWhileDownloadingPackage, Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
            // Going back and dismissing the page ends the visible flow; the download thread stops
            // after raising this event.
            MobileApplication.Current.Transition(this.BackPage);
            this.RaisePageDismissed(EventArgs.Empty);
        }

        private void CurrentlyDownloadingProjectPage_HandleFileNotFoundException(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((ThreadStart)delegate()
                {
                    this.CurrentlyDownloadingProjectPage_HandleFileNotFoundException(sender, e);
                });

                return;
            }

            // Raised when the project file already exists in the target folder, which is why the
            // message asks the user to delete it first.
            MessageDialog.Show(Resources.ProjectAlreadyExistsYouMustDeleteItFirst, Resources.Warning, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
            MobileApplication.Current.Transition(this.BackPage);
            this.RaisePageDismissed(EventArgs.Empty);
        }

        private void CurrentlyDownloadingProjectPage_HandleIOException(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((ThreadStart)delegate()
                {
                    this.CurrentlyDownloadingProjectPage_HandleIOException(sender, e);
                });

                return;
            }

            // Raised when creating the project folder failed. DownloadPackage keeps running after
            // raising it, so later stage events may still arrive.
            MessageDialog.Show(Resources.ErrorCreatingProjectDir, Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
            MobileApplication.Current.Transition(this.BackPage);
            this.RaisePageDismissed(EventArgs.Empty);
        }

        private void CurrentlyDownloadingProjectPage_ExtractPackageCompleted(object sender, CurrentlyDownloadingProjectPage.ExtractPackageCompletedArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((ThreadStart)delegate()
                {
                    this.CurrentlyDownloadingProjectPage_ExtractPackageCompleted(sender, e);
                });

                return;
            }

            this.label1.Text = Resources.ProjectPackageExtractionCompleted;
            progressBar1.Value = 100;

            // If OpenProject returns false, the user is sent to the project chooser and this page
            // is dismissed; if it returns true, no transition is made here.
            if (!Utility.OpenProject(new ProjectFile(new FileInfo(e.FileName))))
            {
                // The wait cursor covers the page transition and is reset once the page is
                // dismissed.
                Cursor.Current = Cursors.WaitCursor;
                MobileApplication.Current.Transition(MobileApplication.Current.ChooseProjectPage);
                this.RaisePageDismissed(EventArgs.Empty);
                Cursor.Current = Cursors.Default;
            }
        }

        private void CurrentlyDownloadingProjectPage_ExtractPackageStarted(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((ThreadStart)delegate()
                {
                    this.CurrentlyDownloadingProjectPage_ExtractPackageStarted(sender, e);
                });

                return;
            }

            this.label1.Text = Resources.ExtractingProjectPackage;
            // Extraction start is shown as 60, just past the 50 set when the download completed.
            progressBar1.Value = 60;
        }

        private void CurrentlyDownloadingProjectPage_DownloadPackageStarted(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((ThreadStart)delegate()
                {
                    this.CurrentlyDownloadingProjectPage_DownloadPackageStarted(sender, e);
                });

                return;
            }

            this.label1.Text = Resources.DownloadingProjectPackage;
            // Download start is shown as 20 on the 0 to 100 bar.
            progressBar1.Value = 20;
        }

        private void CurrentlyDownloadingProjectPage_DownloadPackageCompleted(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((ThreadStart)delegate()
                {
                    this.CurrentlyDownloadingProjectPage_DownloadPackageCompleted(sender, e);
                });

                return;
            }

            this.label1.Text = Resources.ProjectPackageDownloadCompleted;
            // The download is marked complete at 50; the remaining half covers extraction.
            progressBar1.Value = 50;
        }

        /// <summary>
        /// Runs on a worker thread. A duplicate project or a failed download raises its event and
        /// stops the method; other failures raise their event and fall through to the next step.
        /// </summary>
        internal void DownloadPackage()
		{
			try
			{
				// The content item's Item is the package file name, used both as the download file
				// name and to derive the folder name.
				string packageName = _ci.Item; // zipped project package

				// extract the filename w/out the exten (e.g."WaterFacilities")
				string projectName =  _ci.Item.Replace(".wmpk",string.Empty);

                    // make the project dir
				string arcgisDir = MobileApplication.Current.GetArcGisDirectoryName(_sli);

				// For an item "Survey.wmpk" the folder is arcgisDir\Survey. Replace removes every
				// ".wmpk" in the name, not just a trailing one, and matches case.
				DirectoryInfo projectDir = new DirectoryInfo(Path.Combine(arcgisDir, projectName));
				if (!projectDir.Exists)
				{
                    try
                    {
                        // If creation throws IOException, the handler is attached and raised, but
                        // the method does not return and goes on to the duplicate check.
                        projectDir.Create();
                    }
                    catch (IOException)
                    {
                        this.HandleIOException += new EventHandler(CurrentlyDownloadingProjectPage_HandleIOException);
                        this.OnIOException();
                    }
				}

				// Confirm project is not a duplicate
				string mapdocpath = Path.Combine(projectDir.FullName, projectName + ProjectFile.ProjectFileExtension);
				// An existing project file means the project is already installed, so the method
				// stops before any network call.
				if (System.IO.File.Exists(mapdocpath))
				{
                    this.HandleFileNotFoundException += new EventHandler(CurrentlyDownloadingProjectPage_HandleFileNotFoundException);
					this.OnFileNotFoundException();
					return;
				}

                // Download the project package zip file
                string packageFilePath = Path.Combine(projectDir.FullName, packageName);

                // The server comes from the current settings; the credentials are the ones given
                // to the constructor.
                _connection = new ArcGISServerConnection(MobileApplication.Current.Settings.CurrentPackageSource);
                _connection.NetworkCredential = _networkCreds;
                _connection.TokenCredential = _tokenCreds;
                
                try
                {
                    // This handler is attached here rather than in OnActivated, and it must be
                    // attached before the raise to receive it.
                    this.DownloadPackageStarted += new EventHandler(this.CurrentlyDownloadingProjectPage_DownloadPackageStarted);
                    this.OnDownloadPackageStarted();

                    // Writes the package into the project folder. Any exception from here through
                    // the completed event counts as a download failure.
                    _connection.GetPackageContent(_ci.ID, packageFilePath);
                    FileInfo fi = new FileInfo(packageFilePath);

                    this.OnDownloadPackageCompleted();
                }
                catch (Exception)
                {
                    // HandleWebException is attached in OnActivated, so if the page has been
                    // deactivated the failure is not reported.
                    this.OnWebException();
                    return;
                }

                // Extract the zip package file contents (the folder)
                try
                {
                    this.OnExtractPackageStarted();                   
                    // ExtractPackage returns the found project file through mapdocpath, replacing
                    // the path built for the duplicate check. The zip is deleted only after
                    // extraction succeeds.
                    Utility.ExtractPackage(packageFilePath, projectDir.FullName, out mapdocpath);
                    System.IO.File.Delete(packageFilePath);
                }
                catch (Exception)
                {
                    // A failed extraction or delete is reported but does not stop the method; the
                    // completion event below is still raised.
                    this.OnHandlePackageException();
                }

                // Hands the project file path to the completion handler, which opens it on the UI
                // thread.
                this.OnExtractPackageCompleted(mapdocpath);
			}
			catch (Exception)
			{
				// Failures outside the inner try blocks, such as resolving the storage directory
				// or building paths, end here. This dialog is shown from the worker thread itself.
				MessageDialog.Show(Resources.ErrorOccurredWhileDownloadingPackage, Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
			}
        }
    }
}
