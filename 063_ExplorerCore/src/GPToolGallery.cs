using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGIS.Desktop.Framework;


namespace ExplorerCore
{
    /// <summary>
    /// The gallery that handles geoprocessing tools. It is derived off of the 
    /// Gallery class that is part of the ribbon, so it is only able to run
    /// inside the ribbon. The key points in this class are:
    /// o The LoadToolsIntoGallery method, which loads the tools into the 
    ///   galley. 
    /// o AddServiceToGallery, which makes the gallery item for a tool and
    ///   assigns its image.
    /// o OnClick, which is what is called when the user clicks on a tool in the
    ///   gallery, which starts the geoprocessing task.
    /// o AddNewGPTool, which is called when the user selects Add New existing GP
    ///   tool in the Geoprocessing tab in the ribbon.
    /// 
    /// The gallery has various methods that manipulate tool images to indicate
    /// which tool is running: SetRunningToolImage, SetFailedToolImage, etc.
    /// 
    /// InternalRemoveTool is called when the user removes a tool from the tool
    /// manager.
    /// </summary>
    class GPToolGallery : ESRI.ArcGIS.Desktop.Framework.Gallery
    {
        /// <summary>
        /// Set by the constructor, so it always points at the most recently constructed gallery;
        /// the static RemoveTool and CurrentGPToolGallery go through it.
        /// </summary>
        private static GPToolGallery _gpToolGallery; // This particular instance of the gallery. 
        private bool _constructing = true; // Flag, so we don't add an already added tool to the Tools.xml file 

        /// <summary>
        /// Constructor, which initializes the gallery, and calls LoadToolsIntoGallery.
        /// </summary>
        public GPToolGallery()
        {
            // Assigned before loading so that code reached from LoadToolsIntoGallery already sees
            // this instance as the current gallery.
            _gpToolGallery = this;

            LoadToolsIntoGallery();

            // Cleared only after the first load; InternalAddToolFromAddin adds every eligible
            // tool on each load, including add-ins already marked for the gallery.
            _constructing = false;
        }

        /// <summary>
        /// Only one gallery in the Geoprocessing tab, so we keep track of the current one. 
        /// </summary>
        public static GPToolGallery CurrentGPToolGallery
        {
            get
            {
                return _gpToolGallery;
            }
        }

        /// <summary>
        /// Remove tool from the current gallery. 
        /// </summary>
        /// <param name="toolToRemove"></param>
        public static void RemoveTool(AddIn toolToRemove)
        {
            if (_gpToolGallery != null)
                _gpToolGallery.InternalRemoveTool(toolToRemove);
        }

        /// <summary>
        /// AddNewGPTool is called when the user selects Add New existing GP tool in the Geoprocessing tab in
        /// the ribbon. addLocal tells whether the AddNewGPTool or AddNewLocalGPTool button was clicked,
        /// and we then either show the AddServicesWizard, or an OpenFileDialog.
        /// In either case, when the tool is selected, we add it to the tool manager, and enable the gallery again.
        /// </summary>
        /// <param name="addLocal"></param>
        /// <returns>true if a tool was added, false otherwise (i.e. the user selected Cancel.)</returns>
        internal bool AddNewGPTool(bool addLocal)
        {
            bool addedTool = false; // Assume that we have not added a tool
            GPToolsManager toolMgr = AppCore.Current.GPToolsManager;

            // Remembered so that ReportFailedTools at the end reports only the tools that failed
            // during this call.
            int initialFailedToolCount = toolMgr.InvalidTools.Count;

            // Find out if the button that was clicked in the ribbon was "Find...online", or if it
            // was "Find...local". If it was the 'Find local' button, show the Open dialog.
            AGSGPService serviceToSelect = null;
            if (!addLocal)
            {
                //Get the object selecting and add to collection of AGSGPServices that will be returnred.
                AddServicesWizard addServicesWizard = new AddServicesWizard();
                if (addServicesWizard.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window, AGSBrowseTypes.GPServer) == DialogResult.OK)
                {
                    using (ProgressHelper progresshelper = new ProgressHelper(
                        ESRI.ArcGIS.Desktop.Framework.Application.Name,
                        Properties.Resources.AddingGISService,
                        Properties.Resources.AddingServiceMsg))
                    {
                        int gpErrorCount = 0;
                        // Only folder connections add anything here; for other connection types
                        // addedTool stays false and no tool is selected.
                        if (addServicesWizard.Connection.ConnectionType == ConnectionInfoType.ArcGISServer)
                        {
                            bool bSuccessfulBrowseSelection = false;
                            foreach (AGSObject agsObject in addServicesWizard.AGSObjects)
                            {
                                AGSGPServer gpServer = agsObject as AGSGPServer;
                                AGSGPService gpService = agsObject as AGSGPService;
                                if (gpServer != null)
                                {
                                    foreach (AGSGPService gpTool in gpServer.AGSGPServices)
                                    {
                                        // Hide the progress dialog that is showing as soon as we need any user input.
                                        // Since this is happening on the same thread, by hiding the progress dialog we
                                        // also disable it until we're done showing any user dialogs.
                                        // We re-enabled it when we're done adding the selected tools.
                                        progresshelper.Hide();
                                        bSuccessfulBrowseSelection = AddServiceToToolManager(gpTool);
                                        progresshelper.Show();
                                        if (bSuccessfulBrowseSelection)
                                            serviceToSelect = gpTool;
                                        else
                                            gpErrorCount++;
                                    }
                                }
                                else if (gpService != null)
                                {
                                    // Hide the progress dialog that is showing as soon as we need any user input.
                                    // Since this is happening on the same thread, by hiding the progress dialog we
                                    // also disable it until we're done showing any user dialogs.
                                    // We re-enabled it when we're done adding the selected tools.
                                    progresshelper.Hide();
                                    bSuccessfulBrowseSelection = AddServiceToToolManager(gpService);
                                    progresshelper.Show();
                                    if (bSuccessfulBrowseSelection)
                                        serviceToSelect = gpService;
                                    else
                                        gpErrorCount++;
                                }
                            }

                            // Counts selected objects, not tools: a server whose services all
                            // failed still counts as one success, so addedTool can be true even if
                            // nothing was added.
                            addedTool = (addServicesWizard.AGSObjects.Count - gpErrorCount) > 0;
                        }
                    } // using ProgressHelper
                } // if (AddServicesWizard.ShowDialog() == DialogResult.OK)
            }
            else
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Filter = Properties.Resources.GPToolFilter;
                fileDialog.Multiselect = true;

                if (fileDialog.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) == DialogResult.OK)
                {
                    AddInRuntime runtime = AppCore.Current.AddInRuntime;
                    AddInStore gpStore = null;
                    foreach (string path in fileDialog.FileNames)
                    {
                        try
                        {
                            // Asked before adding so the user can keep an existing add-in;
                            // DontReplace skips this file and moves on to the next.
                            AddInRuntime.HandleDuplicateAction action = runtime.DetermineReplaceAddinFile(path, ID);
                            if (action == AddInRuntime.HandleDuplicateAction.DontReplace)
                                continue;

                            gpStore = runtime.Add(path, true);
                            if (gpStore != null)
                            {
                                // Touching the write time marks the stored copy as newly added.
                                System.IO.File.SetLastWriteTime(gpStore.FilePath, System.DateTime.Now);
                                AddToolToToolManagerFromAddins(gpStore, action);
                                addedTool = true;
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.AddAddInFailed, path));
                            }
                        }
                        catch 
                        {
                            // A failure on one file is reported and the loop continues with the
                            // remaining files.
                            System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.AddAddInFailed, path));
                        }
                    }

                    // gpStore is the store from the last file tried, so the tool selected is the
                    // first add-in of that file, and only if it loaded.
                    if (addedTool && gpStore != null && gpStore.AddIns.Count > 0)
                        serviceToSelect = gpStore.AddIns[0].GPService;
                }
            }

            // If a tool was added, we'll simply recreate the gallery from the tool manager. This is in order
            // to make life easier, by not having to refresh the gallery with added tools. When we recreate the
            // tool manager, we also reload the tools manager, which re-reads the tools from Tools.xml. Hence, a
            // tool that was just added is guaranteed to be shown in the gallery.
            if (addedTool)
            {
                // Items are disposed before reloading; loading without clearing would show every
                // tool twice.
                ClearTools();
                LoadToolsIntoGallery();
            }

            if (serviceToSelect != null)
                toolMgr.CurrentTool = serviceToSelect;

            // If any tools failed to add, notify the user after all tools are added.
            toolMgr.ReportFailedTools(initialFailedToolCount);

            return addedTool;
        }

        /// <summary>
        /// Remove the indicated tool from the tool manager.
        /// </summary>
        /// <param name="addinToRemove">The tool to remove</param>
        internal void InternalRemoveTool(AddIn addinToRemove)
        {
            foreach (GalleryItem galleryItem in this.Items)
            {
                GalleryItemWrapper gpGalleryItemWrapper = galleryItem.Tag as GalleryItemWrapper;
                // Matches by add-in file path, so all items from one file compare equal, and only
                // the first match is removed. Items with no store, such as the default buffer
                // tool, are skipped.
                if (gpGalleryItemWrapper.AddIn.AddInStore != null &&
                    gpGalleryItemWrapper.AddIn.AddInStore.FilePath == addinToRemove.AddInStore.FilePath)
                {
                    // Safe to change Items here only because the loop breaks right after.
                    this.Items.Remove(gpGalleryItemWrapper.GalleryItem);
                    gpGalleryItemWrapper.DeleteImage();
                    gpGalleryItemWrapper.GalleryItem.Dispose();
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the replaced image instead of disposing it, because the caller may still need it
        /// as the original.
        /// </summary>
        internal static Image ChangeGalleryImage(GalleryItem item, Image newImage)
        {
            Image old = item.Image;
            item.Image = newImage;
            return old;
        }

        internal static Image OverlayGalleryImage(GalleryItem item, Image overlay)
        {
            // Draws on a clone so the stored original image stays unmarked and can be restored
            // later.
            Image newImage = item.Image.Clone() as Image;
            using (Graphics g = Graphics.FromImage(newImage))
            {
                // Always draw at 0,0. The overlay image provided is going to be the right size to be at the bottom right of the original image.
                g.DrawImage(overlay, 0, 0);
            }
            return ChangeGalleryImage(item, newImage);
        }

        /// <summary>
        /// ResetRunningToolImage Reset the tool image to the one before when the
        /// running tool decoration was added to the icon, and stop keeping track
        /// of the tool as running.
        /// </summary>
        internal void ResetRunningToolImage(RunningGPToolWrapper runningGPToolWrapper)
        {
            var galleryItemWrapper = (GalleryItemWrapper)null;
            // Does nothing for a tool that was never marked as running.
            if (_runningTools.TryGetValue(runningGPToolWrapper, out galleryItemWrapper))
            {
                ChangeGalleryImage(galleryItemWrapper.GalleryItem, galleryItemWrapper.OriginalImage);
                _runningTools.Remove(runningGPToolWrapper);
            }
        }

        private Dictionary<RunningGPToolWrapper, GalleryItemWrapper> _runningTools = new Dictionary<RunningGPToolWrapper, GalleryItemWrapper>();

        /// <summary>
        /// SetRunningToolImage Show the tool image decorated to show it is running. Also, stash away the original
        /// image so that we can reset it later.
        /// </summary>
        internal void SetRunningToolImage(RunningGPToolWrapper runningGPToolWrapper)
        {
            // Tools are matched by caption, so two tools with the same display name share the
            // first matching item.
            foreach (GalleryItem galleryItem in Items)
            {
                // We don't have the images handy when going through the Running Tools Collection, so we
                // instead pass in the gallery item by matching the captions up.
                if (galleryItem.Caption == runningGPToolWrapper.DisplayName)
                {
                    OverlayGalleryImageForGivenTool(runningGPToolWrapper, galleryItem, Properties.Resources.GPToolRunningOverlay);
                    break;
                }
            }
        }

        /// <summary>
        /// Restores the original first so the error overlay replaces the running overlay instead of
        /// being drawn on top of it. The tool stays in _runningTools until ResetRunningToolImage is
        /// called.
        /// </summary>
        internal void SetFailedToolImage(RunningGPToolWrapper runningGPToolWrapper)
        {
            GalleryItemWrapper galleryItemWrapper;
            if (_runningTools.TryGetValue(runningGPToolWrapper, out galleryItemWrapper))
            {
                ChangeGalleryImage(galleryItemWrapper.GalleryItem, galleryItemWrapper.OriginalImage);
                OverlayGalleryImage(galleryItemWrapper.GalleryItem, Properties.Resources.GPToolErrorOverlay);
            }
        }

        internal void RefreshGallery()
        {
            ClearTools();
            LoadToolsIntoGallery();
        }

        /// <summary>
        /// This method calls a number of tools in order to load the colleciton
        /// of gp tools into the gallery. The actual image is set by AddServiceToGallery.
        /// </summary>
        private void LoadToolsIntoGallery()
        {
            // add the default ArcGIS GP Services to the gallery
            AddDefaultServicesToGallery();
            foreach (AddIn addin in AppCore.Current.GPToolsManager.Tools)
                InternalAddToolFromAddin(addin);
        }

        private void ClearTools()
        {
            foreach (GalleryItem galleryItem in this.Items)
            {
                GalleryItemWrapper gpGalleryItemWrapper = galleryItem.Tag as GalleryItemWrapper;
                gpGalleryItemWrapper.DeleteImage();
                gpGalleryItemWrapper.GalleryItem.Dispose();
            }
            this.Items.Clear();
        }

        /// <summary>
        /// Adds various default GP Services to the gallery.
        /// </summary>
        private void AddDefaultServicesToGallery()
        {
            //add the geoprocessing tool for buffer geometry.
            var addin = new AddIn(Properties.Resources.BufferGeometry, "BufferGeometryDocView", AddInType.DockWindow, "E3_BufferGeometryDockView",
            Properties.Resources.ExplorerBuffer32);
            AddServiceToGallery(addin, Properties.Resources.ArcGISTools);
        }

        private void InternalAddToolFromAddin(AddIn addIn)
        {
            string categoryName = Properties.Resources.MyTools;
            // Extensions, galleries and add-ins with no type are never shown as tools.
            if ((addIn.Type != AddInType.Extension) && (addIn.Type != AddInType.Gallery) && (addIn.Type != AddInType.None))
            {
                // Make sure the Addin knows it should be shown in the GPToolGallery.
                if (addIn.Type != AddInType.GPTool && !addIn.ShowInGPToolGallery)
                {
                    // Non-GP add-ins are flagged in their XML and saved, so they also show in the
                    // gallery on later loads.
                    addIn.AddInStore.BeginEditXml();
                    addIn.SetShowInGPToolGallery(true);
                    addIn.AddInStore.EndEditXml(true);
                    addIn.AddInStore.Save(); // persist the change
                }

                // If this method was called while the constructor is 
                // running, we still want to repopulate the galley to reflect
                // the updated tools.
                if (_constructing || addIn.Type == AddInType.GPTool || addIn.ShowInGPToolGallery)
                    AddServiceToGallery(addIn, categoryName);
            }
        }

        private void AddToolToToolManagerFromAddins(AddInStore gpStore, AddInRuntime.HandleDuplicateAction action)
        {
            // Has no effect until a gallery has been constructed.
            if (_gpToolGallery != null)
            {
                for (int i = 0; i < gpStore.AddIns.Count; ++i)
                {
                    AddIn addin = gpStore.AddIns[i];

                    if (action == AddInRuntime.HandleDuplicateAction.ReplaceGPAddin ||
                        action == AddInRuntime.HandleDuplicateAction.ReplaceNonGPAddin)
                    {
                        // When a duplicate is replaced, the old gallery item is removed first so
                        // the tool is not listed twice.
                        RemoveTool(addin);
                    }

                    AppCore.Current.GPToolsManager.AddNewTool(addin);
                }
            }
        }

        /// <summary>
        /// Adds this tool to the GP tool manager.
        /// </summary>
        private bool AddServiceToToolManager(AGSGPService service)
        {
            return AppCore.Current.GPToolsManager.AddNewTool(service) != null;
        }

        /// <summary>
        /// This method is called when a tool is being added to the gallery, be it
        /// by code in LoadToolsIntoGallery or after new tools are added. It
        /// extracts the image from the add-in and makes the gallery item for it.
        /// </summary>
        /// <param name="addin">The tool being added</param>
        /// <param name="category">The category name to put it under</param>
        private void AddServiceToGallery(AddIn addin, string category)
        {
            // Invalid tools never get a gallery item; they are shown only through the tool
            // manager's failure report.
            if (!addin.IsInvalidGPTool)
            {
                string caption = GPToolsManager.GetAddinCaption(addin);

                Image serviceImage = Properties.Resources.GPTool;
                // Any failure loading the image keeps the default GP tool icon, so a bad image
                // path never stops the tool being listed.
                try
                {
                    if (addin.Image != null)
                        serviceImage = addin.Image;
                    else
                        serviceImage = Image.FromFile(addin.ImagePath);
                }
                catch (Exception)
                {}

                GalleryItem item = new GalleryItem(caption, caption, serviceImage);
                // The Tag wrapper is how OnClick, removal and clearing find the add-in and the
                // image again.
                var gpGalleryItem = new GalleryItemWrapper() { OriginalImage = serviceImage, AddIn = addin, GalleryItem = item };
                item.Tag = gpGalleryItem;
                Items.Add(item, category);
            }
        }

        private void OverlayGalleryImageForGivenTool(RunningGPToolWrapper runningGPToolWrapper, GalleryItem curItem, Image imageToUse)
        {
            GalleryItemWrapper galleryItemWrapper = null;
            if (!_runningTools.TryGetValue(runningGPToolWrapper, out galleryItemWrapper))
            {
                // The first overlay stores the unmarked image returned by the swap; a repeated
                // call overlays again and keeps the first original.
                _runningTools.Add(runningGPToolWrapper, new GalleryItemWrapper { GalleryItem = curItem, OriginalImage = OverlayGalleryImage(curItem, imageToUse) });
            }
            else
                OverlayGalleryImage(galleryItemWrapper.GalleryItem, imageToUse);
        }

        // The gallery item's Tag holds the wrapper created in AddServiceToGallery;
        // here we run the add-in it refers to.
        protected override void OnClick(GalleryItem item)
        {
            base.OnClick(item);

            GalleryItemWrapper galleryItemWrapper = item.Tag as GalleryItemWrapper;
            AddIn addin = galleryItemWrapper.AddIn;

            // A geoprocessing service becomes the current tool and is activated;
            // other add-ins are clicked or shown.
            AGSGPService gpTool = addin.GPService;
            if (gpTool != null)
            {
                AppCore.Current.GPToolsManager.CurrentTool = gpTool;
                AppCore.Current.GPToolsManager.ActivateCurrentTool();
                // Returns here, so a GP service add-in is never treated as a button or dock
                // window.
                return;
            }
            else if (addin.Type == AddInType.Button)
            {
                ESRI.ArcGISExplorer.Application.Button GPButton = addin.InternalObject as ESRI.ArcGISExplorer.Application.Button;
                if (GPButton != null)
                    GPButton.OnClick();
            }
            else if (addin.Type == AddInType.DockWindow)
            {
                var docView = ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find(addin.DockViewID);
                if (docView != null)
                {
                    BufferGeometryDocView bufferView = docView as BufferGeometryDocView;
                    // An already visible buffer view only re-shows its tool instead of being
                    // reactivated.
                    if (bufferView != null && bufferView.Visible)
                    {
                        bufferView.ShowTool();
                        return;
                    }
                    docView.Visible = true;
                    docView.Activate(true);
                }
            }
        }

        internal class GalleryItemWrapper
        {
            internal Image OriginalImage { get; set; }
            internal GalleryItem GalleryItem { get; set; }
            internal AddIn AddIn { get; set; }

            internal void ChangeImage(Image newImage)
            {
                // The new image becomes the new original, so a later reset restores this image,
                // not the one before it.
                OriginalImage = newImage;
                Image old = ChangeGalleryImage(GalleryItem, newImage);
                // ChangeGalleryImage returns the old image. If it had been set, we'll dispose of it now.
                if (old != null)
                {
                    old.Dispose();
                    old = null;
                }
            }

            internal void DeleteImage()
            {
                // Disposes both images; both may be shared with Properties.Resources images, so
                // this is only for items built in AddServiceToGallery.
                if (OriginalImage != null)
                {
                    OriginalImage.Dispose();
                    OriginalImage = null;
                }
                if (GalleryItem != null)
                {
                    if (GalleryItem.Image != null)
                    {
                        GalleryItem.Image.Dispose();
                        GalleryItem.Image = null;
                    }
                }
            }
        }
    }
}
