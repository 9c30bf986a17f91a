/*
 * Runs a two-step modal wizard that shares the map items currently selected in the application as
 * KML, map content or a layer package, by saving to a file, emailing or uploading to ArcGIS
 * Online. ShowDialog builds the form and both pages, and the Next and Back buttons drive GoNext
 * and GoBack, which switch between the share-as page and the share-via page. On the share-via step
 * the wizard hides itself and, by the chosen option, calls ExportSelectedItems, EmailSelectedItems
 * or UploadSelectedItems. All three go through ExportKmlFile, ExportMapContent or
 * ExportPackageLayer, which read AppCore.Current.SelectedItems directly and return the written
 * path, or null after a reported failure or cancelled dialog. An empty target argument makes an
 * exporter write into a folder from Util.GetUniqueTempFoldername.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGIS.Utilities.Compression;

using System.IO;
using System.Xml.Serialization;
using System.Xml;
using ZipArchive = ESRI.ArcGIS.Utilities.Compression.ZipArchive;

namespace ExplorerCore
{
    /// <summary>
    /// Holds the wizard form and its two pages for one ShowDialog call; the pages get this instance
    /// so they can reach it, and GoNext reads their chosen format and option.
    /// </summary>
    internal class SharingWizard
    {
        /// <summary>
        /// Created anew on each ShowDialog call and stays null until then, so Form, GoNext and
        /// GoBack are only usable after ShowDialog has started.
        /// </summary>
        private WizardForm _form = null;
        /// <summary>
        /// First page, where the sharing format (KML, map content or layer package) is chosen;
        /// ExportMapContent, ExportPackageLayer, EmailSelectedItems and ExportSelectedItems all
        /// read its SharingFormat.
        /// </summary>
        private ShareAsPage _shareAsPage = null;
        /// <summary>
        /// Second page, where the delivery option (file, email or online) is chosen; its
        /// SharingOption also decides whether exported file names are stripped of Unicode for
        /// email.
        /// </summary>
        private ShareViaPage _shareViaPage = null;

        /// <summary>
        /// Exposes the current wizard form, or null before the first ShowDialog call.
        /// </summary>
        public WizardForm Form
        {
            get { return _form; }
        }

        /// <summary>
        /// Builds a fresh form and pages each time, starts on the share-as page and blocks until
        /// the form closes, returning the result that GoNext passes to Close (OK, Cancel or
        /// whatever the form sets when dismissed otherwise).
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            _form = new WizardForm();
            // Minimum and starting size are both 530 by 320, so the resizable form opens at its
            // smallest allowed size and can only grow.
            _form.MinimumSize = new Size(530, 320);
            _form.Size = new Size(530, 320);
            _form.FormBorderStyle = FormBorderStyle.Sizable;
            _form.SizeGripStyle = SizeGripStyle.Show;
            _form.Text = global::ExplorerCore.Properties.Resources.Sharing;

            // Button clicks are forwarded to GoNext and GoBack, which hold the actual page logic.
            _form.NextButton.Click += new EventHandler(_NextButton_Click);
            _form.BackButton.Click += new EventHandler(_BackButton_Click);

            // Pages are built after the form exists, since they receive this wizard and may reach
            // the form through it.
            _shareAsPage = new ShareAsPage(this);
            _shareViaPage = new ShareViaPage(this);

            // The share-as page must be active first because GoNext only knows how to advance from
            // it to the share-via page.
            _form.ActivatePage(_shareAsPage);

            // Modal call; every export, email and upload runs inside this call through GoNext, and
            // its result is the DialogResult passed to the form's Close.
            return _form.ShowDialog(owner);
        }

        /// <summary>
        /// Advances one step: from the share-as page it validates the selection and moves on, and
        /// from the share-via page it performs the share and closes the wizard with OK, except on
        /// the early returns for cancel, logon failure and the Ignore result from the upload form.
        /// </summary>
        public void GoNext()
        {


            // Only the two known pages are handled; if any other page is active, nothing happens.
            if (_form.ActivePage == _shareAsPage)
            {
                // KML and map content are checked against the selection before moving on; the
                // layer package format skips this check and goes straight to the next page.
                if (_shareAsPage.SharingFormat == SharingFormat.Kml)
                {
  
                    SharingReportDialog dialog = new SharingReportDialog();
                    // The collection is built from the live selection, so validation sees the same
                    // items the exporters later read.
                    MapItemCollection mapItems = new MapItemCollection(AppCore.Current.SelectedItems);

                    // When validation finds problems, the report dialog is shown; any result other
                    // than Cancel continues to the next page with the selection unchanged.
                    if (dialog.ValidateMapItems(mapItems, SharingReportType.KML) == false)
                    {
                        if(dialog.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) == DialogResult.Cancel)
                        {
                            // Cancelling the report abandons the whole wizard, not just this step,
                            // by closing the form with Cancel.
                            _form.Hide();
                            _form.Close(DialogResult.Cancel);
                            return;
                        }

                    }

                }
                else if (_shareAsPage.SharingFormat == SharingFormat.MapContent)
                {
                    // Same validation flow as the KML branch, using the map content report type.
                    SharingReportDialog dialog = new SharingReportDialog();
                    MapItemCollection mapItems = new MapItemCollection(AppCore.Current.SelectedItems);

                    if (dialog.ValidateMapItems(mapItems, SharingReportType.MapContent) == false)
                    {
                        if (dialog.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) == DialogResult.Cancel)
                        {
                            _form.Hide();
                            _form.Close(DialogResult.Cancel);
                            return;
                        }

                    }
                }

                
                // Saves the chosen format as the page's last used option before leaving it, then
                // tells the share-via page which format was picked so it can adjust to it.
                _shareAsPage.UpdateLastUsedOption();
                _shareViaPage.SetSharingFormat(_shareAsPage.SharingFormat);
                _form.ActivatePage(_shareViaPage);
            }
            else if (_form.ActivePage == _shareViaPage)
            {
                // The chosen option is remembered before any share work starts, so it is kept even
                // if the share later fails or is cancelled.
                _shareViaPage.UpdateLastUsedOption();

                // The wizard is hidden rather than closed while exporting so the Ignore path of
                // the upload form can show it again.
                _form.Hide();

                // Each branch below reports its own errors; after File and Email, and after Online
                // unless logon fails or Ignore is returned, the switch falls through to Close with
                // OK even when the export failed or was cancelled.
                switch (_shareViaPage.SharingOption)
                {
                    // Prompts for a save location and exports there; see ExportSelectedItems.
                    case SharingOption.File:
                        ExportSelectedItems();
                        break;
                    case SharingOption.Email:
                        EmailSelectedItems();
                        break;

                    // Upload first loads the account's tags and groups; failing that, the wizard
                    // closes with Cancel and the user is told logon failed.
                    case SharingOption.Online:
                        List<string> tags = null;
                        Dictionary<string, string> groups = null;
                        
                        // A false result here is treated as a logon failure; tags and groups are
                        // only used when it returns true.
                        if (!ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineTagsAndGroups(out tags, out groups))
                        {
                            _form.Close(DialogResult.Cancel);

                            // The URI lookup result only chooses the message text: a non-empty
                            // address is named in the message, an empty one falls back to the
                            // generic service name resource.
                            string ao_url_logon = "";
                            ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineURI(9, out ao_url_logon);

                            if (ao_url_logon.Length > 0) // auth server not reachable
                            {
                                MessageBox.Show(
                                    ESRI.ArcGIS.Desktop.Framework.Application.Window,
                                    string.Format(global::ExplorerCore.Properties.Resources.UnableToLogonToArcGISOnline, ao_url_logon),
                                    ESRI.ArcGIS.Desktop.Framework.Application.Name);
                            }
                            else // auth server not configured
                            {
                                MessageBox.Show(
                                    ESRI.ArcGIS.Desktop.Framework.Application.Window,
                                    string.Format(global::ExplorerCore.Properties.Resources.UnableToLogonToArcGISOnline, global::ExplorerCore.Properties.Resources.ArcGISonline),
                                    ESRI.ArcGIS.Desktop.Framework.Application.Name);
                            }

                            return;
                        }

                        AppCore appCore = AppCore.Current;
                        SelectedItemsCollection selectedItems = appCore.SelectedItems;

                        // Stays empty unless exactly one item is selected, in which case the
                        // upload form is offered that item's name.
                        string uploadMapName = "";

                        if (selectedItems.Count == 1)
                        {
                            uploadMapName = selectedItems.GetFirst().Name;
                        }


                        //fixup filename with unicode
                        if (_shareAsPage.SharingFormat == SharingFormat.LayerPackage && Util.IsFileNameUnicode(uploadMapName, true))
                        {
                            // Layer packages with a Unicode name get a fixed ASCII base plus the
                            // current time; for example 9:05:07.042 gives arcgis_explorer + 9 + 5
                            // + 7 + 42 = arcgis_explorer95742.
                            uploadMapName = "arcgis_explorer";

                            //add in current date time
                            DateTime dt = System.DateTime.Now;
                            uploadMapName = uploadMapName + dt.Hour.ToString() + dt.Minute.ToString() + dt.Second.ToString() + dt.Millisecond.ToString();
                        }

                        //get the selected upload mode
                        ArcGISOnlineUploadMode uploadMode = ArcGISOnlineUploadMode.Package;
                        // The upload mode defaults to Package, and the switch sets it to match
                        // each of the three formats.
                        switch (_shareAsPage.SharingFormat)
                        { 
                            case SharingFormat.MapContent:
                                uploadMode = ArcGISOnlineUploadMode.MapContent;
                                break;
                            case SharingFormat.LayerPackage:
                                uploadMode = ArcGISOnlineUploadMode.Package;
                                break;
                            case SharingFormat.Kml:
                                uploadMode = ArcGISOnlineUploadMode.Kml;
                                break;
                        }

                        // The SDE flag lets the upload form offer whether to include ArcSDE data;
                        // it is computed recursively through folders in the selection.
                        UploadForm uploadForm = new UploadForm(tags, groups, 
                                CheckContainsSDEData(AppCore.Current.SelectedItems), uploadMode, uploadMapName);

                        // The hidden wizard form is the owner of the upload form.
                        DialogResult result = uploadForm.ShowDialog(_form);

                        // OK exports and uploads with the values entered on the upload form;
                        // Cancel falls through to close the wizard with OK.
                        if (result == DialogResult.OK)
                        {
                                        UploadSelectedItems(
                                            _shareAsPage.SharingFormat,
                                            uploadForm.Summary,
                                            uploadForm.Description,
                                            uploadForm.Credits,
                                            uploadForm.Tags,
                                            uploadForm.ShareWithEveryone,
                                            uploadForm.Groups,
                                            uploadForm.IncludeSDE,
                                            uploadForm.UploadName);
                        }
                        else if (result == DialogResult.Ignore)
                        {
                            // Ignore brings the hidden wizard back and returns without closing it,
                            // so the user can continue in the wizard.
                            _form.Show();
                            return;
                        }

                        break;
                }

                // Reached after every completed share branch, so the dialog result is OK even if
                // the export or upload reported an error.
                _form.Close(DialogResult.OK);
            }
        }

        /// <summary>
        /// Exports the selection in the given format to a temporary location, uploads that file
        /// with the entered metadata and the current map extent, then deletes the folder holding
        /// the exported file.
        /// </summary>
        private void UploadSelectedItems(SharingFormat sharingFormat, 
            string summary, String description, String credits, String tags, 
            bool shareWithEveryone, String groups, bool includeSDE, String name)
        {
            // Stays null for a format outside the three cases, and each exporter returns null on
            // cancel or failure; in both cases nothing is uploaded or deleted.
            string pathToUpload = null;
            switch(sharingFormat)
            { 
                case SharingFormat.LayerPackage:
                    // An empty description makes the summary serve as the package description; the
                    // entered name and SDE choice are passed through, and a non-empty name and
                    // description let ExportPackageLayer skip its own dialog.
                    if (String.IsNullOrEmpty(description) == true)
                        pathToUpload = ExportPackageLayer("", name, summary, includeSDE);
                    else
                        pathToUpload = ExportPackageLayer("", name, description, includeSDE);
                    break;
                case SharingFormat.MapContent:
                    // An empty filename sends each exporter to a temporary file, which the cleanup
                    // below later removes.
                    pathToUpload = ExportMapContent("");
                    break;
                case SharingFormat.Kml:
                    pathToUpload = ExportKmlFile("");
                    break;
            }
            
            if (!string.IsNullOrEmpty(pathToUpload))
            {
                // The upload helper is disposed when the block ends, before the temporary export
                // folder is deleted.
                using (UploadHelper uploadHelper = new UploadHelper())
                {
                        try
                        {
                            // Quotas are read first, so a failure to reach the account surfaces as
                            // an exception before any upload is tried.
                            int cap=0, balance=0;
                            uploadHelper.GetUserQuotas(out cap, out balance);
                            // The helper runs in upload mode and is passed to Upload as its
                            // callback object.
                            LayerPackageDownloadHelper uploadHelp = new LayerPackageDownloadHelper(null, PackageCallbackMode.Upload);
                            // The extent uploaded with the item is the current view extent,
                            // projected to WGS 1984 geographic coordinates.
                            Envelope extent = MapView.ActiveView.MapDisplay.Extent;

                            Polygon p = ESRI.ArcGISExplorer.Geometry.GeometryOperations.Project(extent.GetPolygon(), CoordinateSystem.GeographicCoordinateSystems.World.WGS1984) as Polygon;
                            // If the projection does not yield a polygon, the extent stays in the
                            // map's own coordinate system.
                            if (p != null)
                                extent = p.GetEnvelope();

                            // The empty string fills a parameter of Upload that is not set from
                            // the upload form.
                            uploadHelper.Upload(pathToUpload, summary, description, credits, tags, "", extent.XMin, extent.YMin, extent.XMax, extent.YMax, shareWithEveryone, groups, uploadHelp);
                        }
                        catch
                        {
                            // Any exception from the quota query, projection or upload is reported
                            // the same way; the URI lookup result only changes the wording, as in
                            // GoNext.
                            string ao_url = "";
                            ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineURI(9, out ao_url);

                            if (ao_url.Length > 0) // auth server not reachable
                            {
                                MessageBox.Show(
                                    ESRI.ArcGIS.Desktop.Framework.Application.Window,
                                    string.Format(global::ExplorerCore.Properties.Resources.UploadInternetError, ao_url),
                                    global::ExplorerCore.Properties.Resources.UploadError, 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else // auth server not configured
                            {
                                MessageBox.Show(
                                    ESRI.ArcGIS.Desktop.Framework.Application.Window,
                                    string.Format(global::ExplorerCore.Properties.Resources.UploadInternetError, global::ExplorerCore.Properties.Resources.ArcGISonline),
                                    global::ExplorerCore.Properties.Resources.UploadError,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                }
                
                // Deletes the whole folder containing the exported file, not just the file; this
                // matches the temporary folder the exporters create when given an empty target,
                // and any deletion error is swallowed.
                try
                {
                    //final cleanup
                    if (Directory.Exists(Path.GetDirectoryName(pathToUpload)))
                        Directory.Delete(Path.GetDirectoryName(pathToUpload), true);
                }
                catch{}

            }
        }

        /// <summary>
        /// Exports the selection in the chosen format to a temporary file and passes it to
        /// AppCore.EmailFile with a subject for that format; a null or empty path from a cancelled
        /// or failed export sends nothing.
        /// </summary>
        private void EmailSelectedItems()
        {
            string filename = null;

            // A format outside the three cases exports and emails nothing.
            switch (_shareAsPage.SharingFormat)
            {
                case SharingFormat.Kml:
                    filename = ExportKmlFile("");

                    // The temporary file is not deleted here, because the mail handler still needs
                    // it after this call.
                    if (string.IsNullOrEmpty(filename) == false)
                    {
                        AppCore.Current.EmailFile(global::ExplorerCore.Properties.Resources.EmailSubjectKML,
                            global::ExplorerCore.Properties.Resources.EmailBodyView, filename);
                    }

                    break;
                case SharingFormat.LayerPackage:
                    // Empty filename and description force the package dialog to ask for a name
                    // and description; SDE data is only included if chosen there.
                    filename = ExportPackageLayer("", "", "", false);

                    if (string.IsNullOrEmpty(filename) == false)
                    {
                        AppCore.Current.EmailFile(global::ExplorerCore.Properties.Resources.EmailSubjectPackageLayer,
                            global::ExplorerCore.Properties.Resources.EmailBodyView, filename);
                    }

                    break;
                // Map content is exported to a temporary .nmc file named after the first selected
                // item.
                case SharingFormat.MapContent:
                    filename = ExportMapContent("");

                    if (string.IsNullOrEmpty(filename) == false)
                    {
                       AppCore.Current.EmailFile(global::ExplorerCore.Properties.Resources.EmailSubjectContent,
                            global::ExplorerCore.Properties.Resources.EmailBodyView, filename);
                    }     
                    break;
            }
        }

        /// <summary>
        /// Saves the selected map items into a map content file, either at the given path or, if
        /// empty, at a unique temporary .nmc path; KML nodes are first turned into notes, and the
        /// method returns the path, or null after reporting a save failure.
        /// </summary>
        private String ExportMapContent(String filename)
        {
            AppCore appCore = AppCore.Current;
            SelectedItemsCollection selectedItems = appCore.SelectedItems;

            // With no target, the file is named after the first selected item even when several
            // are selected; for example Lakes: West becomes a name without the invalid characters
            // plus .nmc.
            if (string.IsNullOrEmpty(filename))
            {
                // Indexing [0] requires at least one selected item when no filename is given.
                String exportName = Util.ReplaceInvalidFileNameChars( selectedItems[0].Name );

                //if email, let's make sure we dont email anything containing unicode
                if (_shareViaPage.SharingOption == SharingOption.Email)
                    Util.CheckFileNameForUnicode(ref exportName, false);

                // The unique temporary folder is combined with the item's name, and
                // GetUniqueFileName may change the path by reference if it is already taken.
                String tempFolder = Util.GetUniqueTempFoldername() + "\\" + exportName + ".nmc";

                Util.GetUniqueFileName(ref tempFolder);

                filename = tempFolder;
            }

           // only export selected items

            MapItemFile mapItemFile = new MapItemFile(filename);

            // Only the selection is written, in selection order; the rest of the map is not
            // included.
            foreach (MapItem mapItem in selectedItems)
            {
                // KML nodes are turned into notes through their owning layer, and nodes whose
                // layer is null are skipped; all other items are added as they are.
                if (mapItem is KmlNode)
                {
                    KmlLayer kmlLayer = (mapItem as KmlNode).KmlLayer;

                    if (kmlLayer != null)
                    {
                        MapItem newMapItem = kmlLayer.CreateNotesFromKmlNode(mapItem as KmlNode);

                        // The KML stylesheet resource is applied to the converted items, together
                        // with the rel attribute text it is matched on.
                        ConvertKmlToMapItems.ProcessMapItemCSS(newMapItem, global::ExplorerCore.Properties.Resources.KML_CSS, "rel = \"stylesheet\"");
                        
                        mapItemFile.Items.Add(newMapItem);
                    }
                }
                else
                {
                    mapItemFile.Items.Add(mapItem);
                }
            }


            // The document's authentication and relative-path settings control how credentials and
            // data paths are written into the file.
            try
            {
                mapItemFile.Save(AppCore.Current.Document.Properties.StoreAuthentication, AppCore.Current.Document.Properties.RelativePaths);
            }
            catch
            {
                // Save failures are reported here and turned into null, so callers only need a
                // null check.
                MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, global::ExplorerCore.Properties.Resources.ExportFailed,
                                global::ExplorerCore.Properties.Resources.UnableToExport, MessageBoxButtons.OK);
                return null;
            }

            return filename;
        }

        /// <summary>
        /// Treats a null selection as having no SDE data, otherwise wraps it and checks
        /// recursively.
        /// </summary>
        private static bool CheckContainsSDEData(SelectedItemsCollection items)
        {
            return ((items != null) && CheckContainsSDEData(new MapItemCollection(items)));
        }

        /// <summary>
        /// Returns true at the first feature layer whose data source is ArcSDE, searching folders
        /// depth first through their child items; an empty collection gives false.
        /// </summary>
        private static bool CheckContainsSDEData(MapItemCollection items)
        {
			foreach (MapItem item in items)
			{
                FeatureLayer feature = item as FeatureLayer;

                // Both the feature check and the folder check run on each item, and whichever
                // finds SDE first ends the search.
                if ((feature != null) && (feature.DataSourceProperties.DataSourceType == DataSourceType.ArcSDE))
                    return true;

                Folder folder = item as Folder;

                if ((folder != null) && (CheckContainsSDEData(folder.ChildItems)))
                    return true;
            }

            // Reached only when no item or nested folder item has an ArcSDE data source.
            return false;
        }

        /// <summary>
        /// Walks an item, and folders recursively, adding package-ready items to items and setting
        /// hasSDEData when an ArcSDE feature layer is found; with items null it only detects SDE,
        /// so notes, rasters, service, package and KML layers are then skipped.
        /// </summary>
        private static void CheckAddItemToPackage(MapItemCollection items, MapItem item, ref bool hasSDEData)
        {
            // Branches are checked in order and the first type match wins, so each item is added
            // at most once.
            if (item is Note && items != null)
                items.Add(item as Note);
            else if (item is RasterLayer && items != null)
                items.Add(item as RasterLayer);
            else if (item is ServiceLayer && items != null)
                items.Add(item as ServiceLayer);
            else if (item is PackageLayer && items != null)
                items.Add(item as PackageLayer);
            else if (item is KmlLayer && items != null)
            {
                // KML layers are converted into notes, feature layers and folders that are added
                // through recursion, instead of adding the layer itself.
                KmlLayer kmlLayer = (item as KmlLayer);

                if (kmlLayer == null)
                    return;

                // For very large KML files, the following processing could be slow.
                KmlConverter converter = new KmlConverter();
                // Opens the layer's source file through its stored path in the active map display;
                // the comment above notes that large files make this slow.
                converter.Open(MapView.ActiveView.MapDisplay, kmlLayer.Path);

                // The stylesheet is set before conversion so the converted notes carry it.
                converter.KmlCSS = global::ExplorerCore.Properties.Resources.KML_CSS;

                int graphicCount = 0, featureCount = 0, featureRowCount = 0;
                // Counts graphics, features and feature rows; if all three sum to zero, conversion
                // is skipped and the layer contributes nothing.
                converter.GetGeometryCounts(ref graphicCount, ref featureCount, ref featureRowCount);

                // Captured once so the converted notes can copy the layer's hidden state.
                bool kmlLayerVisible = kmlLayer.Visible;

                if ((graphicCount + featureCount + featureRowCount) != 0)
                {
                    MapItemCollection mapItems = converter.ConvertKML();

                    foreach (MapItem mapItem in mapItems)
                    {
                        // Only hidden layers change anything: their converted top-level notes and
                        // every note anywhere under converted folders are set invisible, so the
                        // package keeps the layer hidden.
                        if (kmlLayerVisible == false)
                        {
                            if (mapItem is Note)
                            {
                                Note note = mapItem as Note;
                                note.Visible = kmlLayerVisible;
                            }
                            else if (mapItem is Folder)
                            {
                                Folder folder = mapItem as Folder;
                                // Descendants reaches notes at every depth, not just direct
                                // children.
                                foreach (var icknotenito in folder.Descendants)
                                {
                                    if (icknotenito is Note)
                                    {
                                        Note note = icknotenito as Note;
                                        note.Visible = kmlLayerVisible;
                                    }

                                }
                            }
                        }
                        // Each converted item goes back through this method, so converted feature
                        // layers still set the SDE flag and converted folders are walked again.
                        CheckAddItemToPackage(items, mapItem, ref hasSDEData);
                    }
                }
            }
            else if (item is FeatureLayer)
            {
                // Feature layers are checked for SDE even when items is null, which is how the
                // detection pass works.
                if (items != null)
                    items.Add(item as FeatureLayer);

                FeatureLayer feature = item as FeatureLayer;

                // Any ArcSDE feature layer sets the flag; the return only ends this call, so
                // sibling items in an enclosing folder are still walked.
                if (feature.DataSourceProperties.DataSourceType == DataSourceType.ArcSDE)
                {
                    hasSDEData = true;
                    return;
                }
            }

            else if (item is Folder)
            {
                // Folders are not added themselves; their children are walked recursively and
                // added one by one.
                Folder folder = item as Folder;
                
                foreach (var childItem in folder.ChildItems)
                    CheckAddItemToPackage(items, childItem, ref hasSDEData);
            }
        }

        /// <summary>
        /// Builds a layer package from the selection and returns its path, or null when the dialog
        /// is cancelled, nothing can be packaged or packaging fails; path is the target folder, or
        /// empty for a unique temporary folder, and forceIncludeSDE overrides the dialog's SDE
        /// choice.
        /// </summary>
        private String ExportPackageLayer(string path, String filename, String description, bool forceIncludeSDE)
        {
            AppCore appCore = AppCore.Current;
            SelectedItemsCollection selectedItems = appCore.SelectedItems;

            // A missing name is only filled in for a single selection: its name with invalid
            // characters replaced and dots turned into spaces, for example roads.v2 becomes roads
            // v2.
            if (string.IsNullOrEmpty(filename) && selectedItems.Count == 1)
            {
                filename = (selectedItems.GetFirst() as MapItem).Name;
                // Dots are replaced so the name cannot be read as carrying an extension when .lpk
                // is appended below.
                filename = Util.ReplaceInvalidFileNameChars(filename).Replace('.', ' ');

                if (_shareViaPage.SharingOption == SharingOption.Email)
                    Util.CheckFileNameForUnicode(ref filename, false);
            }

            // First check the selection for SDE data
            bool includeSDE = false;

            Envelope packageExtent = null;
            bool hasSDEData = false;

            // A detection-only pass with a null collection, so the package dialog can offer SDE
            // inclusion before anything is converted.
            foreach (MapItem item in selectedItems)
                CheckAddItemToPackage(null, item, ref hasSDEData);

            ExportPackage dlg;

            // The dialog is shown whenever a name or description is missing, and cancelling it
            // aborts the export; when both are given, includeSDE stays false unless forced below.
            if((string.IsNullOrEmpty(description) == true) || (string.IsNullOrEmpty(filename) == true))
            {
                dlg = new ExportPackage(hasSDEData, Path.GetFileNameWithoutExtension(filename));

                // Get the Name and description so it can be added to the package
                if (dlg.ShowDialog(_form) != DialogResult.OK)
                    return null;

                // The dialog's name and description replace the ones passed in.
                description = dlg.Description;
                filename = dlg.ExportName;
                includeSDE = dlg.IncludeSDE;
            }

            // With no target folder the package goes to a unique temporary path, which
            // GetUniqueFileName may change if taken; otherwise it is folder + \ + name + .lpk.
            if (string.IsNullOrEmpty(path))
            {
                String tempFilename = Util.GetUniqueTempFoldername() + "\\" + filename + ".lpk";
                Util.GetUniqueFileName(ref tempFilename);

                filename = tempFilename;
            }
            else
            {
                filename = path + "\\" + filename + ".lpk";
            }


            // The progress window stays up for the whole packaging step and is closed when this
            // block ends, including on the early returns.
            using (ESRI.ArcGISExplorer.Application.ProgressHelper progressHelper = new ESRI.ArcGISExplorer.Application.ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name,
                    global::ExplorerCore.Properties.Resources.CreatingPackage, global::ExplorerCore.Properties.Resources.PreparingDataForPackage))
            {
                // Convert all KML nodes into notes
                MapItemCollection mapItems = new MapItemCollection();

                // The collecting pass adds items to mapItems and updates hasSDEData again, with
                // KML nodes turned into styled notes first.
                foreach (MapItem mapItem in selectedItems)
                {
                    if (mapItem is KmlNode)
                    {
                        KmlLayer kmlLayer = (mapItem as KmlNode).KmlLayer;
                        if (kmlLayer != null)
                        {
                            MapItem newMapItem = kmlLayer.CreateNotesFromKmlNode(mapItem as KmlNode);
                            ConvertKmlToMapItems.ProcessMapItemCSS(newMapItem, global::ExplorerCore.Properties.Resources.KML_CSS, "rel = \"stylesheet\"");
                            CheckAddItemToPackage(mapItems, newMapItem, ref hasSDEData);
                        }
                    }
                    else
                    {
                        CheckAddItemToPackage(mapItems, mapItem, ref hasSDEData);
                    }
                }

                // Nothing was added, for example when the selection holds only items of types this
                // method does not package, so the user is told and null is returned.
                if (mapItems.Count == 0)
                {
                    progressHelper.Hide();
                    MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window,
                        global::ExplorerCore.Properties.Resources.NoItemsToPackage,
                            ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.OK);
                    return null;
                }

                // PrepareMapItems receives all collected items and fills supportedMapItems, which
                // is used below only to show and then remove note graphics.
                PackageHelper packageHelper = new PackageHelper();

                MapItemCollection supportedMapItems = new MapItemCollection();
                packageHelper.PrepareMapItems(mapItems, supportedMapItems);

                // With SDE data present, the active display's extent is passed to PackageMapItems;
                // otherwise the extent stays null.
                if (hasSDEData)
                    packageExtent = ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.Extent;

                // Callers that already asked about SDE, such as the upload path, pass their answer
                // here.
                if (forceIncludeSDE)
                    includeSDE = true;

                // The graphics changes below run inside an edit operation and with display refresh
                // suspended until both blocks end.
                using (appCore.StartEditOperation())
                {
                    using (MapView.ActiveView.MapDisplay.SuspendDisplay())
                    {
                        // Notes are added to the display graphics directly rather than drawn on the map,
                        // which can take a lot of time for a large number of notes
                        foreach (MapItem item in supportedMapItems)
                        {
                            // Each note's graphic is added to the display graphics for the
                            // packaging call; hidden notes are made visible just while adding and
                            // then hidden again, since the comment above says notes must be
                            // visible to be exported.
                            if (item is Note)
                            {
                                Note note = item as Note;
                                bool noteVisibility = note.Visible;

                                // Notes must be visible to be exported
                                if (noteVisibility == false)
                                    note.Visible = true;

                                // These graphics must be removed again after packaging, which the
                                // loop further down does even when packaging fails.
                                ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.GraphicsInternal.Add(note.Graphic);

                                if (noteVisibility == false)
                                    note.Visible = false;
                            }
                        }
                
                        //package up all the items
                        bool encounteredException = false;
                        progressHelper.UpdateMessage(global::ExplorerCore.Properties.Resources.AddingDataToPackage);

                        // The package name is the target file name without its extension, and the
                        // description comes from the caller or the dialog.
                        try
                        {
                            packageHelper.PackageMapItems(ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay,
                                mapItems, includeSDE, packageExtent, Path.GetFileNameWithoutExtension(filename), description, filename);
                        }
                        catch (Exception)
                        {
                            // The exception is only recorded so the temporary note graphics are
                            // still removed before the failure is reported.
                            encounteredException = true;
                        }

                        // Remove the notes from display now that the package has been created
                        foreach (MapItem item in supportedMapItems)
                        {
                            // Removes exactly the graphics added before packaging, leaving the
                            // display as it was.
                            if (item is Note)
                            {
                                Note note = item as Note;
                                ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.GraphicsInternal.Remove(note.Graphic);
                            }
                        }

                        // The failure is reported after cleanup and turned into null, matching the
                        // other exporters.
                        if (encounteredException)
                        {
                            progressHelper.Hide();
                            MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window,
                                global::ExplorerCore.Properties.Resources.PackageCreationFailed,
                                global::ExplorerCore.Properties.Resources.UnableToCreatePackage, MessageBoxButtons.OK);
                            return null;
                        }
                    }
                }

            
                //return file path for upload
                return filename;
            }
        }

        /// <summary>
        /// Writes the selection as KML and returns the written path, or null after a reported
        /// failure; a single KML layer whose source file exists is copied as it is, and anything
        /// else is serialized to doc.kml in a staging folder and zipped into the target.
        /// </summary>
        private String ExportKmlFile(String filename)
        {
            AppCore appCore = AppCore.Current;
            SelectedItemsCollection selectedItems = appCore.SelectedItems;

            // The direct copy only applies when the selection is exactly one KML layer; a layer
            // whose file is missing falls through to the general export.
            if (selectedItems.Count == 1 && selectedItems.GetFirst() is KmlLayer)
            {
                KmlLayer kmlLayer = selectedItems.GetFirst() as KmlLayer;

                // With an explicit target the source file is copied over it, replacing any
                // existing file.
                if (!string.IsNullOrEmpty(filename) && File.Exists(kmlLayer.Path))
                {
                    File.Copy(kmlLayer.Path, filename, true);
                    return filename;
                }
                else if (File.Exists(kmlLayer.Path))
                {
                    // Without a target, the copy keeps the source's own file name in a unique
                    // temporary folder, for example parks.kmz stays parks.kmz; this branch does
                    // not throw Unicode out of the name for email.
                    String name = Util.ReplaceInvalidFileNameChars(selectedItems[0].Name);
                    String tempFolder = Util.GetUniqueTempFoldername() + "\\" + Path.GetFileName(kmlLayer.Path);

                    Util.GetUniqueFileName(ref tempFolder);

                    // No overwrite flag is passed here, so an existing file at the adjusted path
                    // would make File.Copy throw.
                    File.Copy(kmlLayer.Path, tempFolder);

                    return tempFolder;
                }
            }

            // With no target, the archive is named after the first selected item with a .kmz
            // extension; for email, Unicode is removed from the name.
            if (string.IsNullOrEmpty(filename))
            {
                String exportName = Util.ReplaceInvalidFileNameChars(selectedItems[0].Name);

                //if email, let's make sure we dont email anything containing unicode
                if (_shareViaPage.SharingOption == SharingOption.Email)
                    Util.CheckFileNameForUnicode(ref exportName, false);

                String tempFolder = Util.GetUniqueTempFoldername() + "\\" + exportName + ".kmz";

                Util.GetUniqueFileName(ref tempFolder);

                filename = tempFolder;
            }

            // The progress helper shows the target path while the archive is built and is closed
            // when the block ends.
            using (new ESRI.ArcGISExplorer.Application.ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name,
                    global::ExplorerCore.Properties.Resources.ExportingToKml, filename))
            {
                // can potentially have mutliple sessions up at once for email, create a different folder
                // for each save.

                string tempFolder = Path.GetDirectoryName(filename) + "\\" + Path.GetFileNameWithoutExtension(filename);

                // The staging folder sits next to the target and is named after it without the
                // extension; if taken, digits are appended until a free name is found, for example
                // roads, then roads1, roads2.
                if (Directory.Exists(tempFolder) == true)
                {
                    string uniqueFolder = tempFolder;
                    int i = 1;

                    while (Directory.Exists(uniqueFolder) == true)
                    {
                        uniqueFolder = tempFolder + i.ToString();
                        ++i;
                    }

                    tempFolder = uniqueFolder;
                }


                // Staging contents are zipped into the target and the folder is deleted in the
                // finally block, whether or not the export worked.
                Directory.CreateDirectory(tempFolder);

                // Not read further down in this method.
                String tempName = Path.GetFileNameWithoutExtension(filename);

                try
                {
                    // The document's path is set to the staging folder, its name to the target
                    // file name, and its view to the current viewpoint under the name default.
                    Kml kml = new Kml();
                    kml.Document.Path = tempFolder;
                    kml.Document.Name = Path.GetFileName(filename);
                    kml.Document.View = new ESRI.ArcGISExplorer.Mapping.View("default", MapView.ActiveView.GetViewpoint());

                    // Selected items are added in selection order; KML nodes are turned into
                    // styled notes through their layer and skipped if that layer is null.
                    foreach (MapItem mapItem in AppCore.Current.SelectedItems)
                    {
                        if (mapItem is KmlNode)
                        {
                            KmlLayer kmlLayer = (mapItem as KmlNode).KmlLayer;

                            if (kmlLayer != null)
                            {
                                MapItem newMapItem = kmlLayer.CreateNotesFromKmlNode(mapItem as KmlNode);
                                ConvertKmlToMapItems.ProcessMapItemCSS(newMapItem, global::ExplorerCore.Properties.Resources.KML_CSS, "rel = \"stylesheet\"");
                                
                                kml.Document.MapItems.Add(newMapItem);
                            }
                        }
                        else
                        {
                          kml.Document.MapItems.Add(mapItem);
                        }
                    }

                    // The whole Kml object graph is serialized by XmlSerializer, so every type it
                    // reaches must be serializable that way or an exception goes to the catch
                    // below.
                    XmlSerializer serializer = new XmlSerializer(typeof(Kml));

                    // The root file must be named doc.kml inside the staging folder, since the
                    // folder's contents become the archive.
                    using (XmlTextWriter writer = new XmlTextWriter(tempFolder + "\\" + "doc.kml", System.Text.Encoding.UTF8))
                    {
                        // Output is indented two spaces per level and written as UTF-8.
                        writer.Formatting = Formatting.Indented;
                        writer.Indentation = 2;
                        serializer.Serialize(writer, kml);
                        writer.Close();
                    }

                    // Any failure while building or zipping is reported and yields null, so the
                    // caller receives no filename when no archive was written; the finally
                    // block removes the staging folder either way.
                    ZipArchive.Zip(filename, tempFolder, true);
                }
                catch
                {
                    // Errors from building, serializing or zipping all end here and return null.
                    MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, global::ExplorerCore.Properties.Resources.ExportFailed,
                                    global::ExplorerCore.Properties.Resources.UnableToExport, MessageBoxButtons.OK);
                    return null;
                }
                finally
                {
                    // Runs on both success and failure, leaving only the archive.
                    if (Directory.Exists(tempFolder))
                        Directory.Delete(tempFolder, true);
                }
            }

            return filename;
        }
        
        /// <summary>
        /// Asks for a save location with a filter matching the chosen format, remembers the folder
        /// and filter, and runs the exporter that matches the chosen file's extension; export
        /// errors are reported by the exporters and the return values are not used.
        /// </summary>
        private void ExportSelectedItems()
        {
            AppCore appCore = AppCore.Current;
            SelectedItemsCollection selectedItems = appCore.SelectedItems;
            bool isPackageExport = false;

            // Filters come from the chosen format; the file's extension, not the format, later
            // picks the exporter.
            SaveFileDialog dlg = new SaveFileDialog();

            switch (_shareAsPage.SharingFormat)
            {
                case SharingFormat.Kml:
                    // A single KML layer with an existing source file gets a filter for that
                    // file's own extension, so it can be saved by copying.
                    if ((selectedItems.Count == 1) && (selectedItems[0] is KmlLayer) && (File.Exists((selectedItems[0] as KmlLayer).Path)))
                    {
                        String extension = Path.GetExtension((selectedItems[0] as KmlLayer).Path);
                        // Builds a one-entry filter from the extension; for example .kml gives
                        // (*.kml)|*.kml.
                        dlg.Filter = String.Format("(*{0})|*{0}", extension);
                    }
                    else
                        dlg.Filter = global::ExplorerCore.Properties.Resources.KmzFileFilter;
                    break;
                case SharingFormat.LayerPackage:
                    dlg.Filter = global::ExplorerCore.Properties.Resources.LayerPackageShareFileFilter;
                    isPackageExport = true;
                    break;
                case SharingFormat.MapContent:
                    dlg.Filter = global::ExplorerCore.Properties.Resources.MapContentFilesFilter;
                    break;
            }

            // Starts from the last folder saved under MapItemFolder, or the default map location
            // if none was saved.
            String defaultLocation = Util.GetDefaultFolderSetting("MapItemFolder", E3Environment.DefaultMapLocation);
            // Appending a separator before GetDirectoryName gives back the folder itself; for
            // example C:\Maps becomes C:\Maps\ and then C:\Maps.
            dlg.InitialDirectory = Path.GetDirectoryName(defaultLocation + "\\");

            // The file name is only suggested for a single selection, with invalid characters
            // replaced and dots turned into spaces.
            if (selectedItems.Count == 1)
            {
                string initialFilename = Util.ReplaceInvalidFileNameChars((selectedItems[0] as MapItem).Name).Replace('.', ' ');
                // A Unicode name is not suggested for a package; the box is left empty instead.
                if (isPackageExport && Util.IsFileNameUnicode(initialFilename, true))
                    initialFilename = "";

                dlg.FileName = initialFilename;
            }


            // Cancelling the save dialog leaves without exporting or saving settings.
            if (dlg.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) != DialogResult.OK)
                return;

            // The naming restriction will restrict us to text only
            //
            // Test for Unicode characters. We want to replace the file name not
            // the file path + name so we split the string.
            // Example: C:\\gisdata\\Tagalog.kmz -> "C:\\gisdata\\" and "Tagalog.kmz"

            if (isPackageExport && Util.IsFileNameUnicode(dlg.FileName, true))
            {
                // Only the name part is changed to remove Unicode; the folder and extension stay
                // as chosen.
                String filename = Path.GetFileNameWithoutExtension(dlg.FileName);
                Util.CheckFileNameForUnicode(ref filename, true);

                // String.Replace swaps every occurrence of the old name in the full path, then
                // GetUniqueFileName may change the path by reference to avoid an existing file.
                String uniqueFile = dlg.FileName.Replace(Path.GetFileNameWithoutExtension(dlg.FileName), filename);
                Util.GetUniqueFileName(ref uniqueFile);
                dlg.FileName = uniqueFile;

                // The user is told the final package file name, since it differs from the one
                // entered.
                MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window,
                    String.Format(global::ExplorerCore.Properties.Resources.InvalidLPKFileName, Path.GetFileName(dlg.FileName)),
                    ESRI.ArcGIS.Desktop.Framework.Application.Name,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The chosen folder and filter index are saved for later exports.
            E3Environment.Settings.WriteValue("MapItemFolder", Path.GetDirectoryName(dlg.FileName));
            E3Environment.Settings.WriteValue("ExportLastFilter", dlg.FilterIndex);

            // The exporter is picked from the chosen file's extension, compared with exact case.
            if (Path.GetExtension(dlg.FileName) == ".nmc")
            {
                ExportMapContent(dlg.FileName);
            }
            else if (dlg.FileName.EndsWith(".kmz") || dlg.FileName.EndsWith(".kml"))
            {
                // Given an explicit path, ExportKmlFile either copies the single source file over
                // it or builds a new archive there.
                ExportKmlFile(dlg.FileName);
            }
            else if (Path.GetExtension(dlg.FileName) == ".lpk")
            { 
                // Passes the folder and the chosen file name with no description, so the package
                // dialog is always shown before packaging.
                ExportPackageLayer(Path.GetDirectoryName(dlg.FileName), Path.GetFileName(dlg.FileName), "", false);
            }
        }
        
        /// <summary>
        /// Steps back only from the share-via page; on the share-as page nothing happens.
        /// </summary>
        public void GoBack()
        {
            if (_form.ActivePage == _shareViaPage)
            {
                _form.ActivatePage(_shareAsPage);
            }
        }
        
        /// <summary>
        /// The button handlers wired in ShowDialog only forward to GoBack and GoNext.
        /// </summary>
        private void _BackButton_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        private void _NextButton_Click(object sender, EventArgs e)
        {
            GoNext();
        }
    }

}
