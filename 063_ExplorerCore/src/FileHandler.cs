/*
 * Takes a list of dropped or opened file paths and loads each one according to its extension:
 * shapefiles, KML, rasters, layer and tile packages, locator packages, map documents, web maps,
 * tables, GPS files and add-in files. Most loaders insert the new layer at the top of the active
 * map, record a short failure text in a shared list instead of throwing, and return the item so
 * GetMapItemsForFiles can collect it. Rasters that fail only for lack of a coordinate system are
 * set aside and offered for georeferencing after the loop. All failures are then shown in one
 * message. AddFiles wraps GetMapItemsForFiles and selects, reveals and zooms to the result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{
    /// <summary>
    /// Holds only static members; the one piece of shared state is the time animation window in
    /// _form.
    /// </summary>
    class FileHandler
    {
        /// <summary>
        /// The single time animation window shared by every time-enabled KML layer loaded here; it
        /// is null when no window is open, and _form_FormClosing resets it so the next such layer
        /// creates a new one.
        /// </summary>
        public static TimeAnimationForm _form;

        /// <summary>
        /// Loads every file in order and returns the items added to the map. Failures are gathered
        /// in filesFailed and reported together at the end, so one bad file does not stop the
        /// others. Some file types return early, which skips the remaining files and the summary.
        /// The result can be null when the first file returns early.
        /// </summary>
        public static MapItemCollection GetMapItemsForFiles(String[] filenames)
        {
            MapItemCollection mapItems = null;

            // Text lines for the closing failure message, filled by this method and by every
            // loader it calls.
            List<string> filesFailed = new List<string>();
            // Full paths of rasters whose open failed only because of the coordinate system; the
            // three-argument AddRaster fills it, and they are handled after the loop.
            List<string> filesNoCoordinates = new List<string>();
            int fileCount = 0;

            // The progress window is disposed when this block ends, so it is gone before the
            // georeferencing prompts and the failure summary appear.
            using (ProgressHelper progressHelper = new ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name, "", null))
            {
                foreach (string filename in filenames)
                {
                    fileCount++;

                    progressHelper.UpdateMessage(Path.GetFileName(filename));
                    MapItem newItem = null;
                    bool cancelled = false;

                    // The extension is lower-cased, so "MAP.SHP" and "map.shp" both take the
                    // ".shp" case.
                    switch (Path.GetExtension(filename).ToLower())
                    {
                        case ".shp":
                            progressHelper.UpdateInstruction(Properties.Resources.AddingShapefile);
                            newItem = AddShapefile(filename, filesFailed);
                            break;
                        case ".kmz":
                        case ".kml":
                            progressHelper.UpdateInstruction(Properties.Resources.LoadingKML);
                            newItem = AddKml(filename, filesFailed);

                            // Only a KML layer with time data gets the animation window, is
                            // selected and is zoomed to; other KML layers are simply added.
                            if(newItem != null && newItem is KmlLayer)
                            {
                                KmlLayer kmlLayer = newItem as KmlLayer;
                                if(kmlLayer.HasTimeData)
                                {
                                    // The window is reused while it is open; a second time-enabled
                                    // layer only replaces its KmlLayer.
                                    if(_form == null)
                                    {
                                        _form = new TimeAnimationForm();
                                        System.Drawing.Rectangle mapBounds = MapView.ActiveView.MapControl.RectangleToScreen(MapView.ActiveView.MapControl.Bounds);
                                        // Centres the window horizontally over the map control and
                                        // places it 5 pixels below the map's top edge. For
                                        // example, map left 100 and width 800 with a form width of
                                        // 300 gives x = 100 + (800 - 300) / 2 = 350.
                                        _form.Location = new System.Drawing.Point(mapBounds.Left + (mapBounds.Width - _form.Width) / 2, mapBounds.Top + 5);
                                        _form.FormClosing += new System.Windows.Forms.FormClosingEventHandler(_form_FormClosing);
                                        _form.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window);
                                    }
                                    _form.KmlLayer = newItem as KmlLayer;
                                    AppCore.Current.SelectedItems.Select(newItem);
                                    ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.ZoomTo(newItem);
                                }
                            }
                            break;
                        case ".lyr":
                        case ".tpk":
                        case ".lpk":
                            progressHelper.UpdateInstruction(Properties.Resources.LoadingLayerPackage);
                            LayerPackageDownloadHelper downloadHelper = new LayerPackageDownloadHelper(progressHelper);
                            // AddPackageLayer inserts the layers itself and returns them; this
                            // assignment replaces any collection built from earlier files.
                            mapItems = AddPackageLayer(filename, downloadHelper, filesFailed);
                            break;
                        case ".gcpk":
                            progressHelper.UpdateInstruction(Properties.Resources.LoadingLocatorPackage);
                            PackageHelper packageHelper = new PackageHelper();
                            if (packageHelper.IsPackage(filename))
                            {
                                // Unpacks the locator package and returns how many files it holds;
                                // each one is then read back by index.
                                int fileCountInPackage = packageHelper.UnpackPackage(filename, packageHelper.GetPackageInfoID(), null);
                                for (int i = 0; i < fileCountInPackage; i++)
                                {
                                    string packedFileName = packageHelper.GetUnpackedLayer(i);
                                    // Only the files inside the package with a .loc extension are
                                    // registered as address locators; the others are ignored.
                                    if (Path.GetExtension(packedFileName) == ".loc")
                                    {
                                        progressHelper.UpdateMessage(Path.GetFileName(packedFileName));
                                        if (!AddressLocators.AddLocator(packedFileName))
                                        {
                                            filesFailed.Add(String.Format(Properties.Resources.AddLocatorFailed, Path.GetFileName(filename)));
                                        }
                                    }
                                }
                                // The count includes failures from earlier files, so the success
                                // message appears only when no failure has been recorded so far.
                                if (filesFailed.Count <= 0)
                                {
                                    progressHelper.Close();
                                    MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, Properties.Resources.GeocodingLocatorLoaded,
                                        ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                progressHelper.Close();
                                filesFailed.Add(String.Format(Properties.Resources.AddLocatorFailed, Path.GetFileName(filename)));
                            }
                            break;
                        case ".pkinfoe2":
                        case ".pkinfo":
                            // A .pkinfo file is used as it is; a .pkinfoe2 file is first renamed
                            // in place.
                            string newPkInfoName = filename;
                            if (Path.GetExtension(filename).Equals(".pkinfoe2"))
                            {
                                // For example "C:\data\trip.pkinfoe2" becomes
                                // "C:\data\trip.pkinfo"; any existing file with that name is
                                // deleted first so File.Move does not fail.
                                newPkInfoName = Path.Combine(Path.GetDirectoryName(filename), Path.GetFileNameWithoutExtension(filename) + ".pkinfo");
                                if (File.Exists(newPkInfoName))
                                    File.Delete(newPkInfoName);
                                File.Move(filename, newPkInfoName);
                            }

                            progressHelper.UpdateInstruction(Properties.Resources.LoadingLayerPackage);
                            LayerPackageDownloadHelper pkInfoDownloadHelper = new LayerPackageDownloadHelper(progressHelper);
                            mapItems = AddPackageLayer(newPkInfoName, pkInfoDownloadHelper, filesFailed);

                            // Checks the first returned layer: if its path ends in .loc, the
                            // package held a locator, which AddPackageLayer registered rather than
                            // drew, so the user gets a confirmation message.
                            if (mapItems != null && mapItems.Count > 0 && Path.GetExtension(((PackageLayer)mapItems[0]).Path).ToLower().Equals(".loc"))
                            {
                                progressHelper.Close();
                                MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, Properties.Resources.GeocodingLocatorLoaded,
                                    ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;
                        case ".nmc":
                        case ".nmf":
                            if (Path.GetExtension(filename).Equals(".nmc"))
                            {
                                progressHelper.UpdateInstruction(Properties.Resources.LoadingMapContentFile);
                            }
                            else
                            {
                                progressHelper.UpdateInstruction(Properties.Resources.LoadingMapFile);
                            }
                            // Both map document types take the same path; only the progress text
                            // differs.
                            mapItems = AddMapContent(filename, true, true, progressHelper, filesFailed, out cancelled);
                            // Opening a map document returns an empty collection when the document
                            // replaced the whole map, was denied, cancelled or failed; only a cancel
                            // returns here, skipping the remaining files and the failure summary.
                            if (mapItems.Count == 0 && cancelled)
                            {
                                return mapItems;
                            }
                            break;
                        case ".txt":
                        case ".csv":
                            // Table and GPS imports run their own interface, so the progress
                            // window is closed and the method returns at once, skipping any later
                            // files and the failure summary.
                            progressHelper.Close();
                            ImportTextGPSHelper.ImportTextFile(filename, string.Empty);
                            return mapItems;
                        case ".xls":
                            progressHelper.Close();
                            // The whole file path goes into the OLE DB connection string as its
                            // data source; the extended properties state that the first row holds
                            // column headers.
                            string ConnectString = string.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=""Excel 8.0;HDR=Yes;""", filename);
                            Util.ExcelImportHelper(ConnectString, filename, ".xls");
                            return mapItems;
                        case ".xlsx":
                            progressHelper.Close();
                            // Same as the .xls case, but with the provider and Excel version
                            // string used for .xlsx workbooks.
                            ConnectString = string.Format(@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=""Excel 12.0;HDR=Yes;""", filename);
                            Util.ExcelImportHelper(ConnectString, filename, ".xlsx");
                            return mapItems;
                        case ".gpx":
                            progressHelper.Close();
                            ImportTextGPSHelper.ImportGPX(new string[] { filename });
                            return mapItems;
                        case ".webmape2":
                        case ".webmap":
                            // The web map file is renamed to a .pkinfo file in the same folder,
                            // replacing any file of that name, and its processed path is then
                            // opened as a web map.
                            string pkinfoName = Path.Combine(Path.GetDirectoryName(filename), Path.GetFileNameWithoutExtension(filename) + ".pkinfo");
                            if (File.Exists(pkinfoName))
                                File.Delete(pkinfoName);
                            File.Move(filename, pkinfoName);
                            pkinfoName = ESRI.ArcGISExplorer.Internal.Environment.ProcessWebMap(pkinfoName);
                            // OpenWebMap always returns an empty collection, so this case adds no
                            // items to the result.
                            mapItems = OpenWebMap(pkinfoName, progressHelper, filesFailed, out cancelled);
                            break;
                        case ".eaz":
                            // Close the main window first
                            progressHelper.Hide();

                            // Nothing is copied or installed unless the user answers Yes.
                            if (DialogResult.Yes == MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, String.Format(Properties.Resources.EAZQuestion, Path.GetFileNameWithoutExtension(filename)), Properties.Resources.EAZTitle, MessageBoxButtons.YesNo))
                            {
                                // Add-in files go to the shared add-in folder, or to a subfolder
                                // named after the custom configuration when one is active, e.g.
                                // "<AddInsEAZFolder>\MyConfig\tool.eaz". Each folder is created
                                // when missing.
                                string addInsPath = E3Environment.AddInsEAZFolder;

                                if (!Directory.Exists(addInsPath))
                                    Directory.CreateDirectory(addInsPath);

                                if (AppCore.Current.AddInRuntime.IsCustomConfig && !String.IsNullOrEmpty(AppCore.Current.AddInRuntime.CustomConfigName))
                                {
                                    addInsPath = addInsPath + "\\" + AppCore.Current.AddInRuntime.CustomConfigName;
                                    if (!Directory.Exists(addInsPath))
                                        Directory.CreateDirectory(addInsPath);
                                }

                                String eazPath = Path.Combine(addInsPath, Path.GetFileName(filename));

                                // Any add-in with the same file name is deleted first so File.Move
                                // can replace it.
                                if (File.Exists(eazPath))
                                    File.Delete(eazPath);
                                File.Move(filename, eazPath);

                                // A restart is offered only when the runtime reports new add-ins;
                                // choosing the restart shuts the application down.
                                if (AppCore.Current.AddInRuntime.CheckForNewAddIns())
                                {
                                    if (PromptDialog.Show(Properties.Resources.RestartForNewAddIns,
                                        ESRI.ArcGIS.Desktop.Framework.Application.Name, Properties.Resources.RestartNow, Properties.Resources.RestartLater) == DialogResult.Yes)
                                    {
                                        ESRI.ArcGIS.Desktop.Framework.Application.Shutdown(true);
                                    }
                                }
                            }

                            // Finished, so bring back the main window
                            progressHelper.Show();
                            break;
                        default:
                            // Any other extension is checked against the configured raster list;
                            // unknown files are reported by name alone.
                            if (IsSupportedFile(filename))
                            {
                                progressHelper.UpdateInstruction(Properties.Resources.AddingRaster);
                                // The three-argument overload puts coordinate-system failures into
                                // filesNoCoordinates instead of filesFailed.
                                newItem = AddRaster(filename, filesFailed, filesNoCoordinates);
                            }
                            else
                            {
                                filesFailed.Add(Path.GetFileName(filename));
                            }
                            break;
                    }
                    // From here on mapItems is never null, so the later loop and the caller can
                    // add to it.
                    if (mapItems == null)
                    {
                        mapItems = new MapItemCollection();
                    }
                    if (newItem != null)
                    {
                        mapItems.Add(newItem);
                    }
                }
            }

            // Offers georeferencing for each raster without a coordinate system. A file that
            // cannot be read as an image is reported as a failure instead.
            foreach (String filename in filesNoCoordinates)
            {
                Image image = null;
                try
                {
                    // Loading the image confirms the file is a readable picture and supplies its
                    // pixel size for the fit below.
                    image = Image.FromFile(filename);
                    if (image == null)
                    {
                        continue;
                    }
                }
                catch
                {
                    filesFailed.Add(Path.GetFileName(filename) + " (" + Properties.Resources.UnknownCoordinateSystem + ")");
                    continue;
                }

                String message = Properties.Resources.AddRasterFailed + "\r\n";
                message += Path.GetFileName(filename) + " (" + Properties.Resources.UnknownCoordinateSystem + ")\r\n";
                message += Properties.Resources.GeoreferenceQuestion;

                if (DialogResult.Yes == MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, message, ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.YesNo))
                {
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;

                    double metersPerPixel = 0D;
                    double originAngle = 0D;
                    Envelope geoBounds = null;
                    String errorMessage = "";

                    string jgwFile = "";
                    string prjFile = "";
                    // Finds the world file and projection file paths next to the image; the
                    // projection path is written to below.
                    Util.LookupWorldfile(filename, ref jgwFile, ref prjFile);

                    // Works out bounds, scale and angle that fit the image to the current display.
                    // On failure the error is shown, the image is disposed and the next file is
                    // processed.
                    if (!Util.FitRasterToDisplay(false, imageWidth, imageHeight, ref metersPerPixel, ref originAngle, jgwFile, ref geoBounds, ref errorMessage))
                    {
                        MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, errorMessage, ESRI.ArcGIS.Desktop.Framework.Application.Name);
                        image.Dispose();
                        continue;
                    }

                    // Writes a coordinate system to the projection file found above, replacing its
                    // contents, so the raster can be opened on the next step.
                    using (TextWriter writer = new StreamWriter(prjFile))
                    {
                        writer.Write("<PAMDataset><SRS>GEOGCS[\"GCS_WGS_1984\",DATUM[\"GCS_WGS_1984\",SPHEROID[\"GCS_WGS_1984\",6378137.0,298.257223563]],PRIMEM[\"Greenwich\",0.0],UNIT[\"Degree\",0.0174532925199433]]</SRS></PAMDataset>");
                    }

                    // Reopens the raster with the two-argument overload, so a second coordinate
                    // failure goes straight to filesFailed instead of looping.
                    RasterLayer rasterLayer = AddRaster(filename, filesFailed);
                    if (rasterLayer != null)
                    {
                        // mapItems is not null here, because every file that reached AddRaster
                        // passed the null check at the end of its loop pass.
                        mapItems.Add(rasterLayer);
                    }

                    // Opens the georeferencing view so the user can adjust the placement that was
                    // just fitted.
                    GeoreferenceDockView gv = GeoreferenceDockView.Find();
                    gv.Activate(true);
                }
                // Disposes the image on both the Yes and the No answer; the fit-failure branch
                // disposes it before it continues.
                image.Dispose();
            }

            if (filesFailed.Count > 0)
            {
                // Builds one message with each failure on its own line after " -".
                String message = Properties.Resources.DropFilesFailed;

                foreach (string file in filesFailed)
                {
                    message = message + "\r\n -" + file;
                }
                MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, message, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            }
            return mapItems;
        }

        /// <summary>
        /// Loads the files, then selects everything that was added and brings the first item into
        /// view in the contents list. It navigates only when exactly one item was added and the
        /// NavigateOnAdd setting is on.
        /// </summary>
        public static void AddFiles(String[] filenames)
        {
            MapItemCollection items = GetMapItemsForFiles(filenames);
            // Needed because GetMapItemsForFiles can return null when its first file is a table or
            // GPS import.
            if (items != null)
            {
                AppCore.Current.SelectedItems.Select(items);
                if (items.Count > 0)
                {
                    ContentsDockView.Find().EnsureVisible(items[0]);
                }
                if (items.Count == 1)
                {
                    if (E3Environment.NavigateOnAdd)
                    {
                        MapView.ActiveView.ZoomTo(items[0]);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the shared reference when the window closes, so the next time-enabled KML creates
        /// a new window instead of using a closed one.
        /// </summary>
        static void _form_FormClosing(object sender, FormClosingEventArgs e)
        {
            _form = null;
        }

        /// <summary>
        /// Checks the extension against the pipe-separated list in the DropFileExtensions resource,
        /// ignoring case. For example "photo.JPG" gives "JPG", which matches a listed "jpg". A name
        /// with no extension returns false.
        /// </summary>
        public static bool IsSupportedFile(String filename)
        {
            string[] extensions = Properties.Resources.DropFileExtensions.Split(new Char[] { '|' });
            String ext = Path.GetExtension(filename);
            if (String.IsNullOrEmpty(ext))
            {
                return false;
            }
            // Drops the leading dot, because the resource entries have none.
            ext = ext.Remove(0, 1);

            foreach (String extension in extensions)
            {
                if (String.Compare(extension, ext, true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Connects a map item and, recursively, all of its children, asking for credentials when a
        /// connection fails with an authentication error. Any exception ends the work for this item
        /// and its remaining children silently, so one bad layer does not stop a document from
        /// loading.
        /// </summary>
        static private void ConnectItemAndChildItems(ProgressHelper progressHelper, MapItem item, bool showPrompts)
        {
            try
            {
                if (item is Layer)
                {
                    Layer layer = (item as Layer);
                    FeatureLayer featureLayer = (item as FeatureLayer);
                    RasterLayer rasterLayer = (item as RasterLayer);
                    ServiceLayer serviceLayer = (item as ServiceLayer);
                    PackageLayer packageLayer = (item as PackageLayer);

                    ArcSDEConnectionProperties connectionProperties = null;
                    string datasetName = string.Empty;

                    // Keeps the database connection properties and dataset name so the password
                    // prompt can name the server and dataset.
                    if (featureLayer != null)
                    {
                        connectionProperties = featureLayer.DataSourceProperties.ArcSDEConnectionProperties;
                        datasetName = featureLayer.DataSourceProperties.DatasetName;
                    }
                    else if (rasterLayer != null)
                    {
                        connectionProperties = rasterLayer.DataSourceProperties.ArcSDEConnectionProperties;
                        datasetName = rasterLayer.DataSourceProperties.DatasetName;
                    }
                    else if (packageLayer != null)
                    {
                        // This can populate BadLayers which will throw an exception below when we ask it to connect
                        PackageHelper packageHelper = new PackageHelper();
                        if (packageHelper.IsPackage(packageLayer.Path))
                        {
                            packageHelper.UnpackPackage(packageLayer.Path, packageLayer.PackageLayerID, new LayerPackageDownloadHelper(progressHelper));
                        }
                    }

                    // The user gets at most three credential tries per layer. The loop runs only
                    // while prompts are allowed, the layer is still disconnected and the last
                    // error was an authentication failure.
                    int retryCount = 0;
                    layer.Connect();
                    while (showPrompts && retryCount < 3 && !layer.IsConnected &&
                        layer.ConnectionStatus.ErrorException is AuthenticationException)
                    {
                        if (progressHelper != null)
                        {
                            // Hides the progress window so the credentials dialog is not covered;
                            // it is shown again after the loop.
                            progressHelper.Hide();
                        }
                        string label;
                        // Database-backed layers are described by dataset and server; every other
                        // layer by service name and URL.
                        if (featureLayer != null || rasterLayer != null)
                        {
                            label = string.Format(Properties.Resources.PasswordLabelArcSDE, datasetName, connectionProperties.Server);
                        }
                        else
                        {
                            label = string.Format(Properties.Resources.PasswordLabelIMS, serviceLayer.ServiceConnectionProperties.ServiceName, serviceLayer.ServiceConnectionProperties.Url);
                        }

                        UsernamePasswordForm form = new UsernamePasswordForm(label);
                        // Hides the save-credentials option, so the details are used for this
                        // connection only.
                        form.SaveCredentialsVisible = false;

                        if (form.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) == DialogResult.OK)
                        {
                            retryCount++;
                            if (featureLayer != null)
                            {
                                // Credentials go to the connection properties that match the
                                // layer's type before it connects again.
                                featureLayer.DataSourceProperties.ArcSDEConnectionProperties.SetUsernamePassword(form.Username, form.Password);
                            }
                            else if (rasterLayer != null)
                            {
                                rasterLayer.DataSourceProperties.ArcSDEConnectionProperties.SetUsernamePassword(form.Username, form.Password);
                            }
                            else if (serviceLayer != null)
                            {
                                serviceLayer.ServiceConnectionProperties.SetUsernamePassword(form.Username, form.Password);
                            }
                            layer.Connect();
                        }
                        else
                        {
                            // Cancelling the dialog sets the counter to its limit, which ends the
                            // loop without another try.
                            retryCount = 3;
                        }
                    }
                    if (progressHelper != null)
                    {
                        progressHelper.Show();
                    }
                }
                // Runs for layers and non-layers alike, so group items and other parents get their
                // children connected too.
                if (item is IMapItemParent)
                {
                    IMapItemParent parent = (item as IMapItemParent);
                    foreach (MapItem child in parent.ChildItems)
                    {
                        ConnectItemAndChildItems(progressHelper, child, showPrompts);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true when loading may go on and false when it must stop. It returns true without
        /// asking when there is no document, when nothing has changed, or when saving is denied by
        /// permission. It returns false on Cancel, or on Yes when the save fails; answering No
        /// discards the changes and returns true.
        /// </summary>
        private static bool PromptToSaveExisting(ProgressHelper progressHelper)
        {
            NmfDocument document = AppCore.Current.Document;
            if (document == null || !document.IsDirty)
            {
                return true;
            }

            if (AppCore.Current.AppConfig.Permissions.Contains("E3_DenySaveState"))
            {
                return true;
            }

            string productName = ESRI.ArcGIS.Desktop.Framework.Application.Name;
            string docName = Path.GetFileNameWithoutExtension(document.Path);
            string message = String.Format(Properties.Resources.SaveChangesMsg, docName);

            // Close the main window first
            if (progressHelper != null)
            {
                progressHelper.Hide();
            }

            DialogResult result = MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, message,
                productName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

            // Finished, so bring back the main window
            if (progressHelper != null)
            {
                progressHelper.Show();
            }

            // Answering Yes saves the current map first; only a failed save, or Cancel, stops the
            // caller.
            if (result == DialogResult.Cancel || (result == DialogResult.Yes && !AppCore.Current.SaveMap()))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens a web map in place of the current map, after permission and save checks. The
        /// returned collection is always empty because the map is loaded whole rather than item by
        /// item. cancelled is always false here.
        /// </summary>
        private static MapItemCollection OpenWebMap(String filename, ProgressHelper progressHelper, List<string> errors, out bool cancelled)
        {
            if (progressHelper != null)
            {
                progressHelper.UpdateInstruction(Properties.Resources.OpeningWebMap);
            }

            cancelled = false;
            MapItemCollection removedItems = new MapItemCollection();

            // The E3_DenyOpenState permission blocks opening without any message.
            if (AppCore.Current.AppConfig.Permissions.Contains("E3_DenyOpenState"))
            {
                return removedItems;
            }

            if (!PromptToSaveExisting(progressHelper))
            {
                return removedItems;
            }

            AppCore.Current.LoadWebMap(filename, progressHelper);

            return removedItems;
        }

        /// <summary>
        /// Loads a map document. A document with no top-level child items is treated as a whole map
        /// and replaces the current one through LoadMap. Otherwise its child items are connected
        /// and inserted at the top of the active map, and those items are returned. In every other
        /// case, including failure, denial and whole-map loads, an empty collection is returned.
        /// </summary>
        public static MapItemCollection AddMapContent(String filename, bool promptToSave, bool showPrompts, ProgressHelper progressHelper, List<string> errors, out bool cancelled)
        {
            cancelled = false;
            MapItemCollection removedItems = new MapItemCollection();

            if (AppCore.Current.AppConfig.Permissions.Contains("E3_DenyOpenState"))
            {
                return removedItems;
            }

            NmfDocument newDocument = NmfDocument.LoadFromFile(filename);
            if (newDocument == null)
            {
                progressHelper.Close();
                string error = String.Format(Properties.Resources.OpenMapFailedMsg, Path.GetFileNameWithoutExtension(filename));
                errors.Add(error);
                return removedItems;
            }

            // The error report lets the user continue or cancel. Cancelling sets cancelled and
            // returns at once, which stops GetMapItemsForFiles from loading any further files.
            if (newDocument.HasErrors)
            {
                if (showPrompts)
                {
                    NmfDocumentReportForm form = new NmfDocumentReportForm(newDocument.ErrorMessages);

                    if (progressHelper != null)
                    {
                        progressHelper.Hide();
                    }

                    if (form.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) == DialogResult.Cancel)
                    {
                        cancelled = true;
                        return new MapItemCollection();
                    }

                    if (progressHelper != null)
                    {
                        progressHelper.Show();
                    }
                }
            }

            // With no top-level items, the content sits in newDocument.Map, so the current map is
            // replaced.
            if (newDocument.ChildItems.Count == 0)
            {
                if (showPrompts)
                {
                    if (promptToSave)
                    {
                        // The current map is offered for saving before it is replaced; declining
                        // with Cancel, or a failed save, leaves it untouched.
                        if (!PromptToSaveExisting(progressHelper))
                        {
                            return removedItems;
                        }
                    }
                }

                // Connects every layer, with credential prompts, before the map is loaded, so
                // protected layers are ready when the map is shown.
                foreach (MapItem child in newDocument.Map.ChildItems)
                {
                    ConnectItemAndChildItems(progressHelper, child, showPrompts);
                }

                ChangeViewImageOverlay savedViewOverlay = null;
                if (MapView.ActiveView != null)
                {
                    // Captures the current view image before the new map loads; disposing it after
                    // LoadMap fades from the old view to the new one.
                    savedViewOverlay = new ChangeViewImageOverlay(MapView.ActiveView.MapDisplay, 4);
                }

                // Basemap layers are connected separately because they sit in the basemap's own
                // map, not among the main map's children.
                if (newDocument.Map.Basemap != null)
                {
                    foreach (MapItem child in newDocument.Map.Basemap.Map.ChildItems)
                    {
                        ConnectItemAndChildItems(progressHelper, child, showPrompts);
                    }
                }

                if (savedViewOverlay != null)
                {
                    using (savedViewOverlay) // Needed to fade in the overlay even when loading fails
                    {
                        AppCore.Current.LoadMap(newDocument, progressHelper, showPrompts);
                    }
                }
                else
                {
                    AppCore.Current.LoadMap(newDocument, progressHelper, showPrompts);
                }
            }
            else
            {
                // Items are added into a map view, so a default map is opened first when none is
                // active.
                if (MapView.ActiveView == null)
                {
                    AppCore.Current.OpenDefaultMap();
                }
                // Inserting at count++ keeps the document's order above the existing layers: items
                // A, B and C go to positions 0, 1 and 2.
                int count = 0;
                // Suspending the display for the whole loop means the map redraws once after all
                // items are inserted instead of once per item.
                using (MapView.ActiveView.MapDisplay.SuspendDisplay())
                    foreach (MapItem item in newDocument.ChildItems)
                    {
                        ConnectItemAndChildItems(progressHelper, item, showPrompts);
                        removedItems.Add(item);
                        MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(count++, item);
                    }
            }
            return removedItems;
        }

        /// <summary>
        /// Opens a package or layer file, registers any locators and adds the other layers to the
        /// top of the active map. It returns the opened layers, or null after recording an error
        /// when opening or adding fails.
        /// </summary>
        public static MapItemCollection AddPackageLayer(String filename, PackageCallbackImpl packageCallback, List<string> errors)
        {
            String invalidFileError = filename + " (" + Properties.Resources.InvalidFile + ")";
            try
            {
                MapItemCollection layers = new MapItemCollection();
                // Three inputs are handled: package info files open through OpenFromPkInfo, .lpk
                // and .tpk packages through OpenFromLpk, and .lyr files become a single layer. Any
                // other name yields an empty collection.
                if (ExplorerCore.Util.IsPkInfo(filename))
                {
                    PackageHandler packageHandler = new PackageHandler();
                    bool result = packageHandler.OpenFromPkInfo(filename, "", packageCallback);
                    if (result)
                    {
                        foreach (PackageLayer layer in packageHandler.PackageLayers)
                        {
                            layers.Add(layer);
                        }
                    }
                    else
                    {
                        // Only a failed package info open is reported here; a failed .lpk or .tpk
                        // open just leaves the collection empty.
                        errors.Add(Path.GetFileName(filename) + " (" + Properties.Resources.InvalidFile + ")");
                    }
                }
                else if (String.Compare(Path.GetExtension(filename), ".lpk", true) == 0 ||
                    String.Compare(Path.GetExtension(filename), ".tpk", true) == 0)
                {
                    PackageHandler packageHandler = new PackageHandler();
                    if (packageHandler.OpenFromLpk(filename))
                    {
                        foreach (PackageLayer layer in packageHandler.PackageLayers)
                        {
                            layers.Add(layer);
                        }
                    }
                }
                else if (String.Compare(Path.GetExtension(filename), ".lyr", true) == 0)
                {
                    layers.Add(PackageLayer.OpenLayerFile(filename));
                }

                foreach (MapItem child in layers)
                {
                    // Layers the package could not place are each reported as having an unknown
                    // coordinate system; the package itself is still added.
                    if (child is PackageLayer && ((PackageLayer)child).BadLayers.Count != 0)
                    {
                        foreach (MapItem badLayer in ((PackageLayer)child).BadLayers)
                        {
                            errors.Add(badLayer.Name + " (" + Properties.Resources.UnknownCoordinateSystem + ")");
                        }
                    }
                }

                using (MapView.ActiveView.MapDisplay.SuspendDisplay())
                    foreach (MapItem child in layers)
                    {
                        try
                        {
                            // Locator files are registered for geocoding instead of being drawn,
                            // so they are never inserted into the map.
                            if (Path.GetExtension(((PackageLayer)child).Path).ToLower().Equals(".loc"))
                            {
                                if (!AddressLocators.AddLocator(((PackageLayer)child).Path))
                                {
                                    errors.Add(String.Format(Properties.Resources.AddLocatorFailed, Path.GetFileName(((PackageLayer)child).Path)));
                                }
                            }
                            else
                            {
                                // Each layer goes to position 0, so the last layer in the
                                // collection ends up on top.
                                MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(0, child);
                            }
                        }
                        catch (ExplorerException) // This could mean the dataset couldn't be opened, or that a password is required
                        {
                            // Takes back the layer that failed to be added, then rethrows so an
                            // outer handler records the file and returns null. Layers added before
                            // it stay in the map.
                            if (MapView.ActiveView.MapDisplay.Map.ChildItems.Contains(child))
                            {
                                MapView.ActiveView.MapDisplay.Map.ChildItems.Remove(child);
                            }
                            throw;
                        }
                    }
                return layers;
            }
            catch (ConnectionException ce)
            {
                // A connection failure is reported as a coordinate system problem, as invalid data
                // with the exception's own message, or as an invalid file.
                if (Util.IsCoordinateSystemException(ce))
                {
                    errors.Add(Path.GetFileName(filename) + " (" + Properties.Resources.UnknownCoordinateSystem + ")");
                }
                else if (Util.IsInvalidDataException(ce))
                {
                    errors.Add(Path.GetFileName(filename) + " " + ce.Message);
                }
                else
                {
                    errors.Add(invalidFileError);
                }
                return null;
            }
            catch
            {
                errors.Add(invalidFileError);
                return null;
            }
        }

        /// <summary>
        /// Opens a shapefile, creates a missing spatial index, applies the default symbol and
        /// inserts the layer at the top of the map. Errors become entries in errors and a null
        /// result.
        /// </summary>
        public static FeatureLayer AddShapefile(String filename, List<string> errors)
        {
            string resolvedPath = filename;
            // The error text is updated as the steps succeed, so a general failure reports the
            // last stage reached: invalid file, then missing spatial index, then unknown failure
            // during insertion.
            string invalidFileError = Path.GetFileName(filename) + " (" + Properties.Resources.InvalidFile + ")";
            try
            {
                FeatureLayer layer = FeatureLayer.OpenShapefile(resolvedPath);
                Table table = layer.Table;
                if (!table.Indexes.HasSpatialIndex)
                {
                    invalidFileError = Path.GetFileName(filename) + " (" + Properties.Resources.MissingSpatialIndex + ")";
                    Index index = new Index(table.Columns.SpatialColumnName);
                    try
                    {
                        // A failure to build the index is ignored; the layer still loads, only
                        // without the index.
                        table.Indexes.Add(index);
                    }
                    catch
                    {
                    }
                }

                // The default symbol is picked from the table's geometry type, so points, lines
                // and polygons each get their own default.
                layer.Renderer.SetSymbol(E3Environment.GetDefaultSymbol(Symbol.GeometryTypeToSymbolType(table.GeometryType)));

                if (table.GeometryType == ESRI.ArcGISExplorer.Geometry.GeometryType.Polygon)
                {
                    // Polygon layers start half transparent so layers beneath them stay visible.
                    layer.Transparency = 50;
                }

                invalidFileError = Path.GetFileName(filename) + " (" + Properties.Resources.UnknownFailure + ")";
                MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(0, layer);

                return layer;
            }
            catch (ConnectionException ce)
            {
                if (Util.IsCoordinateSystemException(ce))
                {
                    errors.Add(Path.GetFileName(filename) + " (" + Properties.Resources.UnknownCoordinateSystem + ")");
                }
                else
                {
                    errors.Add(invalidFileError);
                }
                return null;
            }
            catch
            {
                errors.Add(invalidFileError);
                return null;
            }
        }

        /// <summary>
        /// Opens a KML or KMZ file against the active map display and inserts it at the top. Any
        /// failure is recorded as the bare file name.
        /// </summary>
        public static KmlLayer AddKml(String filename, List<string> errors)
        {
            try
            {
                KmlLayer kmlLayer = KmlLayer.Open(filename, MapView.ActiveView.MapDisplay);
                MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(0, kmlLayer);

                return kmlLayer;
            }
            catch
            {
                errors.Add(Path.GetFileName(filename));
                return null;
            }
        }

        /// <summary>
        /// Opens a raster file and inserts it at the top of the map. A missing file, a
        /// coordinate-system failure or any other error each adds its own message to errors and
        /// returns null.
        /// </summary>
        public static RasterLayer AddRaster(String filename, List<string> errors)
        {
            String invalidFileError = Path.GetFileName(filename) + " (" + Properties.Resources.UnknownFailure + ")";
            try
            {
                if (!File.Exists(filename))
                {
                    errors.Add(Path.GetFileName(filename) + " (" + Properties.Resources.InvalidFile + ")");
                    return null;
                }
                RasterLayer rasterLayer = RasterLayer.OpenRasterFile(filename);
                MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(0, rasterLayer);

                return rasterLayer;
            }
            catch (ConnectionException ce)
            {
                if (Util.IsCoordinateSystemException(ce))
                {
                    errors.Add(Path.GetFileName(filename) + " (" + Properties.Resources.UnknownCoordinateSystem + ")");
                }
                else
                {
                    errors.Add(invalidFileError);
                }
                return null;
            }
            catch
            {
                errors.Add(invalidFileError);
                return null;
            }
        }

        /// <summary>
        /// Same as the two-argument overload, except that a coordinate-system failure adds the full
        /// path to filesNoCoordinates instead of an error. The full path lets GetMapItemsForFiles
        /// open the image again for georeferencing.
        /// </summary>
        public static RasterLayer AddRaster(String filename, List<string> errors, List<string> filesNoCoordinates)
        {
            String invalidFileError = Path.GetFileName(filename) + " (" + Properties.Resources.UnknownFailure + ")";
            try
            {
                if (!File.Exists(filename))
                {
                    errors.Add(Path.GetFileName(filename) + " (" + Properties.Resources.InvalidFile + ")");
                    return null;
                }
                RasterLayer rasterLayer = RasterLayer.OpenRasterFile(filename);
                MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(0, rasterLayer);

                return rasterLayer;
            }
            catch (ConnectionException ce)
            {
                if (Util.IsCoordinateSystemException(ce))
                {
                    filesNoCoordinates.Add(filename);
                }
                else
                {
                    errors.Add(invalidFileError);
                }
                return null;
            }
            catch
            {
                errors.Add(invalidFileError);
                return null;
            }
        }

        /// <summary>
        /// Loads an image file as an image overlay at the top of the application's map. Files over
        /// the size limit are refused, and images larger than the pixel limit on either side are
        /// scaled down.
        /// </summary>
        public static ImageOverlay AddImageOverlay(String filename, List<string> errors)
        {
            String invalidFileError = Path.GetFileName(filename) + " (" + Properties.Resources.UnknownFailure + ")";
            try
            {
                if (!File.Exists(filename))
                {
                    errors.Add(Path.GetFileName(filename) + " (" + Properties.Resources.InvalidFile + ")");
                    return null;
                }

                FileInfo file = new FileInfo(filename);
                // Checks the file size in bytes before decoding, so an oversized file is never
                // read into memory.
                if (file.Length > E3Environment.MaxImageOverlayFileSize)
                {
                    errors.Add(Path.GetFileName(filename) + " (" + Properties.Resources.ImageFileTooBigToLoadAsImageOverlay + ")");
                    return null;
                }

                Bitmap bitmap = null;
                // The bitmap is copied from the decoded image, so it does not depend on the
                // stream, which is closed right after.
                using (Stream stream = File.OpenRead(filename))
                {
                    using (Image streamImage = Image.FromStream(stream))
                    {
                        bitmap = new Bitmap(streamImage);
                    }
                }

                if (bitmap != null)
                {
                    Size imageSize = bitmap.Size;
                    // Scaling happens when either the width or the height exceeds the limit.
                    if (imageSize.Width > E3Environment.MaxImageOverlaySize ||
                        bitmap.Size.Height > E3Environment.MaxImageOverlaySize)
                    {
                        Bitmap scaledBitmap = null;
                        // Disposes the full-size bitmap once the scaled copy exists, so only the
                        // scaled image is kept.
                        using (bitmap)
                        {
                            // The target box is square with the pixel limit on each side, and the
                            // aspect ratio is kept. The int casts below truncate, so a width of
                            // 511.7 becomes 511.
                            RectangleF newImageSize = BitmapHelper.FitWithSameAspectRatio(
                                bitmap.Size,
                                new Size(E3Environment.MaxImageOverlaySize, E3Environment.MaxImageOverlaySize));
                            scaledBitmap = new Bitmap(bitmap, new Size((int)newImageSize.Width, (int)newImageSize.Height));
                        }
                        bitmap = scaledBitmap;
                    }
                }

                string imageOverlayName = Path.GetFileNameWithoutExtension(filename);
                ImageOverlay imageOverlay = new ImageOverlay(imageOverlayName, bitmap);
                AppCore.Current.Map.ChildItems.Insert(0, imageOverlay);

                return imageOverlay;
            }
            catch
            {
                // Any failure, including a decode error, is reported as an unknown failure, and
                // null is returned.
                errors.Add(invalidFileError);
            }
            return null;
        }
    }
}
