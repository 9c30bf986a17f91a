/*
 * Keeps the set of maps for one Excel workbook and moves each one between a floating window and a
 * control anchored on a worksheet. New maps come from AddMap as floating forms, and PopInMap and
 * PopOutMap hand the same web browser between the two hosts. The map list is saved as JSON in the
 * cells of a map-info sheet and read back by ReadMapsFromStorage. Around a save, BeforeSave calls
 * SnapshotCreate, which writes that JSON and swaps each pinned map for a picture shape; AfterSave,
 * or a dismissed Save As dialog, calls SnapshotRevive to rebuild the controls and delete the
 * pictures. Revived maps queued in restoreMaps get their page loaded one per RestoreNextMap call,
 * and once BeforeClose sets IsWorkbookClosing, the revive after save and the layer disposal in
 * RemoveMap are skipped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Threading;
using System.Xml;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Excel.Extensions;
using ESRI.ArcGIS.Mapping.EUEI;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting;
using CefSharp;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// Owns the maps of a single workbook, found again through WorkbookId rather than through a
    /// held interop reference; Dispose only tears down the floating map windows.
    /// </summary>
    public class MapManager : IDisposable
    {
        /// <summary>
        /// Holds one map while it is hibernated: the map itself, the browser kept alive when
        /// SnapshotCreate was asked to preserve it, and the picture shape put on the sheet in place
        /// of a pinned map.
        /// </summary>
        private class SnapMap
        {
            public EMFMap map = null;
            /// <summary>
            /// Set only for pinned maps hibernated with preserveBrowser; SnapshotRevivePinnedMap
            /// wraps this browser again and then skips the loading screen because the page is still
            /// there.
            /// </summary>
            public M4OWebBrowser browser = null;
            /// <summary>
            /// The picture left on the sheet by SnapshotHibernatePinnedMap; when it is null, revive
            /// falls back to searching every sheet for a shape named after the map.
            /// </summary>
            public Microsoft.Office.Interop.Excel.Shape staticImage = null;
        }

        /// <summary>
        /// Global hide switch layered over each map's own IsHidden, which the AllMapsHidden setter
        /// leaves untouched so the per-map choice comes back when this is cleared.
        /// </summary>
        private bool _allMapsHidden = false;
        private bool _allFloatingMapsHidden = false;
        private List<EMFMap> maps;
        /// <summary>
        /// Written by BeforeSave and read by AfterSave: true after a plain save or when the Save As
        /// dialog reported success, and only then are the pinned maps revived.
        /// </summary>
        private bool saveSuccess;
        /// <summary>
        /// Re-entry guard for BeforeSave: it is true while a BeforeSave is running, so a BeforeSave
        /// raised during that time, such as one for the save the Save As dialog performs, does no
        /// snapshot work of its own.
        /// </summary>
        private bool performSave;
        /// <summary>
        /// Queue of maps whose browsers still need the map page loaded; Restore takes from the
        /// front, one map per RestoreNextMap call, and RestoreInProgress reports whether it is
        /// non-empty.
        /// </summary>
        private List<SnapMap> restoreMaps;
        private Microsoft.Office.Interop.Excel.Worksheet restoreActiveSheet;
        /// <summary>
        /// Maps hibernated by the last SnapshotCreate; SnapshotRevive revives exactly these when
        /// the list is non-empty and then clears it.
        /// </summary>
        private List<SnapMap> snaps;
        /// <summary>
        /// Taken with Monitor.TryEnter in SnapshotCreate, so a call that finds it held returns at
        /// once without writing JSON or hibernating anything.
        /// </summary>
        private object _snapshotCreateLock = new object();

        public bool IsWorkbookFormatValid { get; set; }
        public bool AreMapExtentsLinked { get; set; }
        public string LastValidLinkedMapExtent { get; set; }
        public string WorkbookId { get; private set; }
        public bool IsExcelBridgeReady { get; set; }
        public bool IsWorkbookCorrupted { get; set; }

        /// <summary>
        /// Hash of the interop workbook object taken once in the constructor.
        /// </summary>
        private int WorkbookHash { get; set; }
        /// <summary>
        /// Set by BeforeClose and not reset anywhere in this class.
        /// </summary>
        internal bool IsWorkbookClosing { get; private set; }

        /// <summary>
        /// Returns the live list itself, so callers see, and can change, the same maps this class
        /// iterates.
        /// </summary>
        internal List<EMFMap> Maps
        {
            get { return maps; }
        }

        /// <summary>
        /// Maps that currently have a control, which leaves out maps torn down by hibernation until
        /// they are revived.
        /// </summary>
        internal IEnumerable<EMFMap> VisibleMaps
        {
            get { return maps.Where(m => m.MapControl != null); }
        }

        /// <summary>
        /// The maps of one workbook. The workbook gets its id if it has none yet; saving snapshots the pinned maps
        /// and revives them after, closing stops their updates.
        /// </summary>
        public MapManager(Microsoft.Office.Interop.Excel.Workbook workbook)
        {
            maps = new List<EMFMap>();
            snaps = new List<SnapMap>();
            restoreMaps = new List<SnapMap>();
            // Reuses the id already stored in the workbook and writes a new one only when none is
            // found; GetWorkbook later locates the workbook by this id.
            WorkbookId = ExcelHelper.GetEsriWorkbookId(workbook) ?? ExcelHelper.SetEsriWorkbookId(workbook);
            // Captured once, so it keeps describing the interop object that was passed in at
            // construction.
            WorkbookHash = workbook.GetHashCode();
            // When the VSTO wrapper cannot be obtained, no save or close handlers are attached:
            // saves then take no snapshots and IsWorkbookClosing stays false.
            var vstoWorkbook = GetVSTOWorkbook(workbook);
            if (vstoWorkbook != null)
            {
                vstoWorkbook.BeforeSave += vstoWorkbook_BeforeSave;
                vstoWorkbook.AfterSave += vstoWorkbook_AfterSave;
                vstoWorkbook.BeforeClose += vstoWorkbook_BeforeClose;
            }
        }

        /// <summary>
        /// The attribute lets the catch below receive corrupted-state exceptions such as access
        /// violations from COM, which .NET 4 and later otherwise do not deliver to managed catch
        /// blocks.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        private Microsoft.Office.Tools.Excel.Workbook GetVSTOWorkbook(Microsoft.Office.Interop.Excel.Workbook workbook)
        {
            if (workbook == null)
            {
                return null;
            }

            try
            {
                return Globals.Factory.GetVstoObject(workbook);
            }
            catch (Exception)
            {
                // The failure is recorded rather than thrown, and the method falls through to
                // return null, so the constructor skips the event wiring.
                IsWorkbookCorrupted = true;
            }

            return null;
        }

        /// <summary>
        /// Each call returns a new container; callers wrap it in using so the COM reference is
        /// released when they are done.
        /// </summary>
        internal RCWContainer<Microsoft.Office.Interop.Excel.Workbook> GetWorkbook()
        {
            return Utility.GetExcelWorkbook(WorkbookId);
        }

        private void vstoWorkbook_AfterSave(bool Success)
        {
            // Don't reconstitute the maps since Excel could be shutting down.
            if (IsWorkbookClosing)
            {
                return;
            }
            // Only the pinned maps were hibernated in BeforeSave, and revive with true rebuilds
            // only those and leaves them out of restoreMaps, since they kept their browsers.
            if (saveSuccess)
            {
                SnapshotRevive(true);
            }
        }

        private void vstoWorkbook_BeforeSave(bool SaveAsUI, ref bool Cancel)
        {
            if (!performSave)
            {
                performSave = true;
                // Snapshots are taken only when the web content is reachable; SnapshotRevive
                // checks the same flag and returns early, so the two stay in step.
                if (Globals.ThisAddIn.IsEsriWebRootContentAccessible)
                {
                    // Snapshot maps.
                    // Keep browser because we'll revive maps.
                    SnapshotCreate(true, true); // Don't Dispose map browsers.
                }

                // For Save As the add-in shows the built-in dialog itself, records whether it
                // succeeded, and cancels Excel's own save so the workbook is not saved twice.
                if (SaveAsUI == true)
                {
                    Dialog fileDialog = Globals.ThisAddIn.Application.Dialogs[XlBuiltInDialog.xlDialogSaveAs];
                    saveSuccess = fileDialog.Show();

                    if (saveSuccess == false)
                    {
                        // The dialog did not save, so no successful AfterSave will revive the
                        // maps; they are brought back here instead.
                        SnapshotRevive(true);
                    }

                    // Cancels the save that raised this event, since the dialog has already done
                    // or declined the save.
                    Cancel = true;
                }
                else
                {
                    saveSuccess = true;
                }

                performSave = false;
            }
        }

        /// <summary>
        /// Marks the workbook as closing so AfterSave no longer rebuilds maps and RemoveMap skips
        /// disposing layers.
        /// </summary>
        private void vstoWorkbook_BeforeClose(ref bool Cancel)
        {
            IsWorkbookClosing = true;
        }

        /// <summary>
        /// Counts every map, pinned or floating, whose IsMapMinimized is false; with no maps the
        /// result is 0.
        /// </summary>
        public int GetNonMinimizedMapCount()
        {
            int mapCount = 0;
            foreach (EMFMap map in Maps)
            {
                if (!map.IsMapMinimized)
                {
                    mapCount++;
                }
            }
            return mapCount;
        }

        /// <summary>
        /// An empty or blank EsriSheetId means the map floats and is pinned to the active sheet;
        /// otherwise it is unpinned. In both cases it is then highlighted and a snapshot image is
        /// taken from whichever control now holds it.
        /// </summary>
        public void PopInOutMap(EMFMap map)
        {
            // Validate if new anchored or floating map can be accommodated.
            if (string.IsNullOrWhiteSpace(map.EsriSheetId))
            {
                // Attempt popin.
                if (GetPinnedMapCountOnActiveSheet() >= MapUtilities.MAX_MAPS_PER_SHEET)
                {
                    using (var workbook = GetWorkbook())
                    {
                        // The message box title is the name of the active sheet.
                        RTLHelper.Instance.WindowsMessageBox(string.Format(Strings.MaxPinnedMapsExceeded, MapUtilities.MAX_MAPS_PER_SHEET),
                        workbook.Obj.ActiveSheet.Name, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                else
                {
                    // Restore excel window otherwise anchored map will not be visible to user.
                    ExcelHelper.RestoreMinimizedExcelWindows();
                    // Excel windows are restored first, as the comment above says, so the anchored
                    // control is visible after PopInMap.
                    PopInMap(map);
                }
            }
            else
            {
                // Attempt popout.
                PopOutMap(map);
            }

            // Runs for all three outcomes: pinned, unpinned, or refused because the sheet was
            // full.
            Globals.ThisAddIn.HiliteMap(map);

            {
                // KEEP this call inside PopInOutMap method and out of PopInMap 
                // and PopOutMap methods. WidgetManager has map loaded listeners 
                // and each listener calls PopInOutMap at different places and 
                // during restore, it launches map snapshot feature while
                // PopInMap or PopOutMap are active causing corruption.
                if (map.FloatingMap != null)
                {
                    map.FloatingMap.GetSnapShotImage();
                }
                else
                {
                    map.AnchoredMap.GetSnapShotImage();
                }
            }
        }

        /// <summary>
        /// Expects a floating map: its form's pixel location and size are converted to points, the
        /// form's browser is moved into a new AnchoredMap, and that control is added to the active
        /// sheet at the same place.
        /// </summary>
        public void PopInMap(EMFMap map)
        {
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.esriUXEvtUseArcGIS, "AnchorMap", "");

            // Store old location before we delete the map.
            double left, top, width, height;
            // map.Location returns Pixels
            MapUtilities.ConvertPixelsToPoints(map.GetLocation(), map.GetSize(), out left, out top, out width, out height);

            // Stays null if the workbook cannot be found; the anchored control is then still
            // created and set as MapControl but is never placed on a sheet.
            Microsoft.Office.Tools.Excel.Worksheet worksheet = null;
            using (var workbook = GetWorkbook())
            {
                if (workbook.Obj != null)
                {
                    // Get the responsible Worksheet and add the new control to that.
                    var wsFriendly = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Obj.ActiveSheet;
                    // The active sheet's Esri id becomes the map's EsriSheetId, which is the value
                    // PopInOutMap and GetPinnedMapCountOnActiveSheet test.
                    map.EsriSheetId = ExcelHelper.GetEsriSheetId(wsFriendly, true);
                    worksheet = Globals.Factory.GetVstoObject(wsFriendly);

                    // Activate the workbook that contains the map.
                    workbook.Obj.Activate();

                    // Activate the sheet the map is pinned to.
                    wsFriendly.Activate();
                }
            }

            // Save the anchored maps floating browser.
            // The browser is knocked out if the control is removed.
            var floatingBrowser = map.FloatingMap.WebBrowser;

            // The browser was taken from the form above; clearing the form's reference before
            // Dispose keeps the browser out of the form's disposal so the new anchored control can
            // reuse it.
            map.FloatingMap.Close();
            map.FloatingMap.WebBrowser = null;
            map.FloatingMap.Dispose();
            map.MapControl = null;

            // create native wrapper
            var ab = new AnchoredMap(floatingBrowser);

            // From here the map's control is the anchored wrapper, so GetMapInstance and
            // VisibleMaps resolve to it.
            map.MapControl = ab;
            ab.Text = map.Name;
            // Size here is in pixels from the map, while AddControl below receives the point
            // values computed earlier.
            ab.Size = map.GetSize();

            if (worksheet != null)
            {
                try
                {
                    // Create new control and overlay the web browser.
                    var site = worksheet.Controls.AddControl(ab, left, top, width, height, map.Id) as ControlSite;
                    // xlFreeFloating keeps the control from moving or resizing with the cells
                    // under it.
                    site.Placement = Microsoft.Office.Interop.Excel.XlPlacement.xlFreeFloating;
                    // The site is kept on the map so PopOutMap and SnapshotHibernatePinnedMap can
                    // delete it later.
                    map.Site = site;

                    // Keep width and height, otherwise they'll be zero in EMFMap.
                    map.Left = left;
                    map.Top = top;
                    map.Width = width;
                    map.Height = height;
                    // The listener is removed again in PopOutMap and SnapshotHibernatePinnedMap
                    // before the site is deleted.
                    map.AddControlSiteListener();

                    // Refresh the anchored map.
                    Win32Methods.UpdateWindow(ab.Parent.Handle);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reverse of PopInMap: keeps the anchored browser, removes the control and its site from
        /// the sheet, converts the stored point position back to pixels, and opens a floating form
        /// around the same browser.
        /// </summary>
        public void PopOutMap(EMFMap map)
        {
            using (var workbook = GetWorkbook())
            {
                UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.esriUXEvtUseArcGIS, "FloatMap", "");

                // Save the anchored maps web browser.
                // The browser is knocked out if the control is removed.
                var anchoredBrowser = map.AnchoredMap.WebBrowser;

                // Prohibit thread from killing browser when control is removed.
                var anchoredControl = map.AnchoredMap;
                // The browser reference is cleared before the control is unparented and removed,
                // so that removal does not take the browser with it.
                map.AnchoredMap.WebBrowser = null;

                anchoredControl.Parent = null;
                // Done before the site is deleted so the listener does not react to the site going
                // away.
                map.RemoveControlSiteListener();

                // Remove/Delete the anchored map now that the browser is out of harms way.
                var worksheet = Utility.GetSheetByEsriSheetId(workbook, map.EsriSheetId);
                // If no sheet matches the map's EsriSheetId, the control is not removed from a
                // sheet, but the site is still deleted below.
                if (worksheet != null)
                    worksheet.Controls.Remove(anchoredControl);
                
                map.Site.Delete();
                map.Site = null;
                map.MapControl = null;
                // Clearing EsriSheetId is what makes later PopInOutMap calls treat this map as
                // floating.
                map.EsriSheetId = null;

                // Create floating map.
                // Translate location and size
                Point loc;
                Size size;
                // Left, Top, Width and Height hold points from the pinned state; the pixel results
                // become the map's location and size for the form.
                MapUtilities.ConvertPointsToPixels(map.Left, map.Top, map.Width, map.Height, out loc, out size);
                map.SetLocation(loc);
                map.SetSize(size);

                // CreateForm is given the existing browser and no scripting helper or location, so
                // the form is shown first and moved into place by the next lines.
                var fm = CreateForm(anchoredBrowser);
                fm.Location = map.GetLocation();
                fm.Size = map.GetSize();
                fm.Text = map.Name;
                map.MapControl = fm;

                map.FloatingMap.GetSnapShotImage();

                // The map just floated becomes the last-focused map for the add-in.
                Globals.ThisAddIn.MapIdLastFocus = map.Id;

                // This piece of code finally refreshes the active sheet controls 
                // and fixed a issue where workbook.Worksheets["xyz"] has to be 
                // explicitly switched to an Esri sheet by user/consumer in order 
                // to avail map's functionality.
                // Some toggling is need in order to make sure the next active 
                // sheet doesn't have maps to begin with, otherwise it's 
                // pointless to have this call.
                var blankUC = new System.Windows.Forms.UserControl();
                // A hidden, zero-sized user control is added to the active sheet under a fixed
                // name and deleted straight away, only to make Excel refresh that sheet's controls
                // as described above.
                blankUC.Visible = false;
                var dummySite = Globals.Factory.GetVstoObject((Microsoft.Office.Interop.Excel.Worksheet)Globals.ThisAddIn.Application.ActiveSheet).Controls.AddControl(blankUC, 0, 0, 0, 0, "alsdjgblaksjdflk");
                dummySite.Delete();
                dummySite.Dispose();
            }
        }

        /// <summary>
        /// Floating maps are hidden by opacity 0 and shown by opacity 1, so their window stays
        /// open; pinned maps toggle their site's Visible. With isOverride true the map's own
        /// IsHidden is left as it was.
        /// </summary>
        internal void SetMapVisibility(EMFMap map, bool isHidden, bool isOverride)
        {
            if (map.FloatingMap != null)
            {
                if (isHidden)
                {
                    map.FloatingMap.SetOpacity(0.0);
                }
                else
                {
                    map.FloatingMap.SetOpacity(1.0);
                }
            }
            else if (map.Site != null)
            {
                map.Site.Visible = !isHidden;
            }

            // The global switches pass isOverride true, so their hiding never overwrites the
            // choice a user made for a single map.
            if (!isOverride)
            {
                map.IsHidden = isHidden;
            }
        }

        /// <summary>
        /// Setting true hides every map; setting false shows each map again unless its own IsHidden
        /// is true. Example: a map with IsHidden true gets false || true = true and stays hidden
        /// when AllMapsHidden is cleared.
        /// </summary>
        public bool AllMapsHidden
        {
            get { return _allMapsHidden; }
            set
            {
                // Setting the value it already has does nothing, so maps are not touched again.
                if (value != _allMapsHidden)
                {
                    _allMapsHidden = value;
                    foreach (EMFMap map in maps)
                    {
                        bool visibility = _allMapsHidden || map.IsHidden;
                        SetMapVisibility(map, visibility, true);
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as AllMapsHidden but applied only to maps that currently have a floating form;
        /// pinned maps keep their state.
        /// </summary>
        public bool AllFloatingMapsHidden
        {
            get { return _allFloatingMapsHidden; }
            set
            {
                if (value != _allFloatingMapsHidden)
                {
                    _allFloatingMapsHidden = value;
                    foreach (EMFMap map in maps)
                    {
                        if (map.FloatingMap != null)
                        {
                            bool visibility = _allFloatingMapsHidden || map.IsHidden;
                            SetMapVisibility(map, visibility, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves a candidate pixel position away from floating maps: a floating map whose Left and
        /// Top are both within 5 of it counts as a clash, the point shifts 30 right and 30 down, is
        /// clipped to the virtual screen, and the search repeats from there. Example: candidate
        /// (100,100) with a map at (102,98) becomes (130,130) and is tested again.
        /// </summary>
        internal Point? FindNonOverelappingFloatingWindowLocation(
            int mapwidth, int mapheight, Point loc)
        {
            // Shift applied to both X and Y on each clash.
            int shiftpadding = 30;
            Rectangle screen = System.Windows.Forms.SystemInformation.VirtualScreen;

            // Gives up only when the window would overflow both the right and the bottom edge;
            // overflow on one edge alone is clipped later.
            if ((loc.X + mapwidth > screen.Right) && (loc.Y + mapheight > screen.Bottom))
                return null;

            Point currentLocation = loc;

            foreach (var map in maps)
            {
                // Only floating maps take part; pinned maps live on a sheet and are not compared.
                if (!map.IsPinned &&
                    Math.Abs(currentLocation.X - map.Left) < 5 &&
                    Math.Abs(currentLocation.Y - map.Top) < 5)
                {
                    // Adjust
                    var point = currentLocation;
                    point.X += shiftpadding;
                    point.Y += shiftpadding;
                    // Clip offscreen value.
                    if (point.X + mapwidth > screen.Right)
                        point.X = screen.Right - mapwidth;
                    if (point.Y + mapheight > screen.Bottom)
                        point.Y = screen.Bottom - mapheight;
                    // Return if no adjustment is possible.
                    if (point == currentLocation)
                        return null;

                    // Recursion checks the new point against all maps again; it ends when no map
                    // clashes or when no move is possible.
                    return FindNonOverelappingFloatingWindowLocation(
                        mapwidth, mapheight, point);
                }
            }

            // No floating map sits within 5 of this point in both X and Y.
            return currentLocation;
        }

        /// <summary>
        /// Returns null with a warning once the workbook holds MAX_MAPS_PER_WORKBOOK maps;
        /// otherwise it opens a floating form loading the map app at a free position and adds a new
        /// map with a fresh id and numbered name.
        /// </summary>
        internal EMFMap AddMap()
        {
            if (maps.Count >= MapUtilities.MAX_MAPS_PER_WORKBOOK)
            {
                using (var workbook = GetWorkbook())
                {
                    RTLHelper.Instance.WindowsMessageBox(string.Format(Strings.MaxTotalMapsExceeded, MapUtilities.MAX_MAPS_PER_WORKBOOK),
                        workbook.Obj.ActiveSheet.Name, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return null;
                }
            }

            // The default spot is computed for the minimum default map size, which is also the
            // size the new form gets.
            Point location = MapUtilities.DefaultFloatingMapLocation(EMFMap.MinumimDefaultMapWidth, EMFMap.MinumimDefaultMapHeight);
            // The overlap search runs only when at least one floating map exists; a null result
            // keeps the default spot.
            if (maps.Where(x => x.IsPinned == false).Count() > 0)
            {
                Point? newlocation = FindNonOverelappingFloatingWindowLocation(
                    EMFMap.MinumimDefaultMapWidth, EMFMap.MinumimDefaultMapHeight, location);

                if (newlocation.HasValue)
                    location = newlocation.Value;
            }

            // The scripting helper is made before the map exists and gets its map assigned further
            // down, once the EMFMap has been built.
            var sh = new ScriptingHelper(null,this);
            var fm = CreateForm(null, location, MapUtilities.EMFAppUrl, sh);
            fm.Location = location;
            fm.Size = DefaultFormSize;
            // A new form starts in loading mode while the map app page loads.
            fm.SetLoadingMode(true);

            var emfMap = new EMFMap(fm, null, WorkbookId);
            // Format "N" gives the GUID as 32 hex digits without hyphens.
            emfMap.Id = GetNextMapId();
            emfMap.Name = string.Format(Strings.DefaultMapName, GetNextMapNumber());
            emfMap.SetLocation(fm.Location);
            emfMap.SetSize(fm.Size);
            fm.Text = emfMap.Name;
            // Links the helper created above to its map now that the map exists.
            sh.Map = emfMap;

            maps.Add(emfMap);
            // The new map becomes the last-focused map.
            Globals.ThisAddIn.MapIdLastFocus = emfMap.Id;

            return emfMap;
        }

        private string GetNextMapId()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Takes the next value from ExcelHelper.GetNextMapId and keeps asking while an existing
        /// map has that value as its Id; the loop ends only when a value is returned that no map
        /// uses.
        /// </summary>
        private string GetNextMapNumber()
        {
            using (var workbook = GetWorkbook())
            {
                string id = ExcelHelper.GetNextMapId(workbook.Obj);

                // With no maps yet, the first value is used without checking.
                if (maps.Count > 0)
                {
                    while (true)
                    {
                        var existingMap = maps.FirstOrDefault(x => x.Id == id);
                        if (existingMap == null)
                        {
                            break;
                        }

                        id = ExcelHelper.GetNextMapId(workbook.Obj);
                    }
                }

                return id;
            }
        }

        private Size DefaultFormSize
        {
            get
            {
                return new Size(EMFMap.MinumimDefaultMapWidth, EMFMap.MinumimDefaultMapHeight);
            }
        }

        /// <summary>
        /// Either builds a form with a new browser pointed at startupUrl or wraps a browser that
        /// already exists; then sets the scripting helper and position, shows the form owned by
        /// Excel's main window, and hooks the resize and close handlers.
        /// </summary>
        private FloatingMap CreateForm(M4OWebBrowser browser = null, Point? location = null, 
            string startupUrl = null, ScriptingHelper sh = null)
        {
            var form = (browser == null) ? new FloatingMap(startupUrl, false) : new FloatingMap(browser);
            if (sh != null)
            {
                // Given only when a new helper is needed; a browser passed in keeps whatever
                // helper it already has.
                form.WebBrowser.ObjectForScripting = sh;
            }

            if (location != null)
            {
                // Manual start position makes Windows Forms honour the Location set below instead
                // of picking its own.
                form.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                form.Location = location.Value;
            }

            // A temporary NativeWindow over Excel's window handle serves as the owner, so the map
            // window stays above Excel.
            var owner = new System.Windows.Forms.NativeWindow();
            owner.AssignHandle((IntPtr)Globals.ThisAddIn.Application.Application.Hwnd);
            form.Show(owner);
            // The handle is released right after Show, so the wrapper stops tracking Excel's
            // window while the ownership set by Show remains.
            owner.ReleaseHandle();

            // These handlers are detached again in form_FormClosing and DisposeMapControls.
            form.ResizeEnd += new EventHandler(form_ResizeEnd);
            form.FormClosing += new System.Windows.Forms.FormClosingEventHandler(form_FormClosing);
            return form;
        }

        /// <summary>
        /// Raised after the user finishes moving or resizing the form; the map's stored pixel
        /// location and size are brought up to date and it becomes the last-focused map.
        /// </summary>
        private void form_ResizeEnd(object sender, EventArgs e)
        {
            var form = sender as FloatingMap;
            if(form!=null)
            {
                var map = GetMapInstance(form);
                if (map != null)
                {
                    map.SetLocation(form.Location);
                    map.SetSize(form.Size);
                    Globals.ThisAddIn.MapIdLastFocus = map.Id;
                }
            }
        }

        /// <summary>
        /// Closing is cancelled unless the form's CanCloseForm is true; when it is allowed, a
        /// floating map is also dropped from the list and the handlers are removed.
        /// </summary>
        private void form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Cancel is the default so a user close on a form that may not close does nothing.
            e.Cancel = true;
            FloatingMap form = sender as FloatingMap;

            if(form != null && form.CanCloseForm)
            {
                e.Cancel = false;

                // Remove if only to avoid reuse confusion upon restore.
                var map = maps.FirstOrDefault(x => x.FloatingMap == form);
                // A map is removed only when it has no sheet id and the add-in is not hibernating
                // maps, so maps closed for hibernation stay in the list to be revived.
                if (map != null && 
                    string.IsNullOrWhiteSpace(map.EsriSheetId) &&
                    !Globals.ThisAddIn.IsHibernatingMaps)
                {
                    maps.Remove(map);
                }

                // Removing with a new delegate works because delegates compare equal on target and
                // method.
                form.ResizeEnd -= new EventHandler(form_ResizeEnd);
                form.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(form_FormClosing);
            }

            // A close that was refused on a minimized form restores the window instead.
            if (form != null && !form.CanCloseForm && form.IsMapMinimized)
            {
                // If minimized we need to restore window first
                form.ToggleMinimizeRestore();
            }
        }

        /// <summary>
        /// Removes the map from the list first, disposes its layers unless the workbook is closing,
        /// then closes its floating form or removes its anchored control from the sheet and
        /// disposes the control's parent. A null map is ignored.
        /// </summary>
        public void RemoveMap(EMFMap map)
        {
            if (map == null)
                return;

            // Removing it first means form_FormClosing later finds nothing to remove.
            maps.Remove(map);

            // This method is triggered when we are removing 
            // the map control. There is no need for us to 
            // dispose the layers as the control is also 
            // being disposed.
            // Excel shuts down while the webpage is still 
            // processing. Disposing map and its layers now 
            // takes too long (30 seconds). Letting Excel 
            // clean up the map takes less than a second.
            if (!IsWorkbookClosing)
            {
                map.DisposeAllLayers();
            }

            // This box dispose of the M4OWebBrowser that takes care of the webpage
            if (map.FloatingMap != null)
            {
                // CanCloseForm true makes form_FormClosing let the close go through.
                map.FloatingMap.CanCloseForm = true;
                map.FloatingMap.Close();
            }
            else
            {
                if (map.AnchoredMap != null)
                {
                    // The parent is read before the control is removed from the sheet, since
                    // removal may unparent it.
                    var control = map.AnchoredMap.Parent;

                    using (var workbook = GetWorkbook())
                    {
                        var worksheet = Utility.GetSheetByEsriSheetId(workbook, map.EsriSheetId);
                        if (worksheet != null)
                            worksheet.Controls.Remove(map.AnchoredMap);
                    }

                    // The parent is disposed after the sheet removal; a null parent is skipped.
                    if (control != null)  
                    {
                        control.Dispose();
                    }
                }
            }

            // reset lasttouched if this was the last touched map
            Globals.ThisAddIn.MapIdLastFocus = "";
        }

        /// <summary>
        /// Finds the map whose MapControl is the given control by reference; null input or no match
        /// returns null.
        /// </summary>
        public EMFMap GetMapInstance(IM4OMapControl cntrl)
        {
            if (cntrl == null)
                return null;

            foreach (var emf in maps)
            {
                if (emf.MapControl == cntrl)
                    return emf;
            }
            return null;
        }

        /// <summary>
        /// Reads the stored JSON from the map-info sheet: one used column gives a single cell
        /// value, more columns give a 1-based array whose first-row cells are joined in order. No
        /// id, no sheet or an empty sheet gives an empty string.
        /// </summary>
        private string GetMapInfoFromStorage()
        {
            if (WorkbookId != null)
            {
                Microsoft.Office.Interop.Excel.Worksheet mapInfoSheet = ExcelHelper.GetMapInfoSheet(WorkbookId);

                if (mapInfoSheet != null)
                {
                    StringBuilder jsonbld = new StringBuilder();

                    if (mapInfoSheet.UsedRange != null && mapInfoSheet.UsedRange.Value != null)
                    {

                        // With one cell, UsedRange.Value is that cell's value itself, not an
                        // array.
                        if (mapInfoSheet.UsedRange.Columns.Count == 1)
                        {
                            jsonbld.Append(mapInfoSheet.UsedRange.Value);
                        }
                        else
                        {
                            // The apostrophe written in front of each chunk by SaveMapsToStorage
                            // is Excel's text prefix and is not part of Value, so the joined text
                            // is the JSON alone.
                            Object[,] value = mapInfoSheet.UsedRange.Value as Object[,];

                            if (value != null)
                            {
                                // Example: chunks in A1, B1 and C1 give a 1-by-3 array;
                                // value.Length is 3 and the loop joins value[1,1], value[1,2] and
                                // value[1,3].
                                for (int i = 1; i <= value.Length; i++)
                                {
                                    jsonbld.Append(value[1, i]);
                                }
                            }
                        }

                        return jsonbld.ToString();
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Parses the stored JSON and adds a map for each entry in "maps", marking it as created
        /// from storage; entries without an id get a new one, and an id already in the list is
        /// skipped, so reading twice adds no duplicates.
        /// </summary>
        public void ReadMapsFromStorage()
        {
            if (!string.IsNullOrEmpty(WorkbookId))
            {
                string json = GetMapInfoFromStorage();
                // MaxJsonLength is raised because the serializer's default limit is smaller than a
                // workbook's map specs may be.
                var serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
                var graph = serializer.DeserializeObject(json) as IDictionary<string, object>;
                // Anything that does not parse to a JSON object leaves the maps and settings as
                // they were.
                if (graph != null)
                {
                    if (graph.ContainsKey("extentsLinked"))
                    {
                        // The cast expects a JSON boolean under "extentsLinked".
                        AreMapExtentsLinked = (bool)graph["extentsLinked"];
                    }

                    // A missing version is taken as 0.
                    Globals.ThisAddIn.MapInfoVersion = graph.GetInt("version", 0);

                    if (graph.ContainsKey("maps"))
                    {
                        object[] mapobj = graph["maps"] as object[];

                        if (mapobj != null)
                        {
                            // Each element of "maps" must be a JSON object, since the loop casts
                            // it to a dictionary.
                            foreach (IDictionary<string, object> ms in mapobj)
                            {
                                EMFMap map = new EMFMap(ms, WorkbookId);
                                map.WasCreatedFromStorage = true;

                                if (string.IsNullOrEmpty(map.Id))
                                {
                                    map.Id = GetNextMapId();
                                }

                                if (maps.Exists(m => m.Id == map.Id) == false)
                                {
                                    maps.Add(map);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the JSON for the map-info sheet. Signed out, the stored JSON is returned as is or
        /// with entries for maps that no longer exist pruned. Signed in, each live map is asked
        /// through the bridge to save its specification, the call waits for all of them, and the
        /// maps are serialized.
        /// </summary>
        private string ConvertMapsToJson()
        {
            // Don't bother to compare hashes for users who have already logged out. This
            // saves bridge callupon WorkbookClose after user has M4O operating in degraded mode.
            if (Globals.ThisAddIn.UserManager.IsUserSignedIn == false)
            {
                // Return all maps from world usage as is if user is signed out.
                string json = GetMapInfoFromStorage();

                // Same raised length limit as in ReadMapsFromStorage.
                var serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
                var graph = serializer.DeserializeObject(json) as Dictionary<string, object>;

                // Stored text that is not a JSON object, or has no usable "maps" array, is
                // returned unchanged.
                if (graph == null)
                {
                    return json;
                }
                if (!graph.ContainsKey("maps"))
                {
                    return json;
                }

                object[] mapobj = graph["maps"] as object[];

                if (mapobj == null)
                {
                    return json;
                }

                // Attempt to intelligently dispose unpinned maps within the workbook collection (Guest user use-case)
                List<EMFMap> conditionedMaps = maps.Where(x => (x.FloatingMap != null && !x.FloatingMap.IsDisposed) || x.EsriSheetId != null).ToList();

                // Keeps stored entries whose Id belongs to a map that has an open floating form or
                // a sheet id. Example: stored ids A and B with only A live gives a pruned list
                // holding A alone.
                List<Dictionary<string, object>> prunedMaps = new List<Dictionary<string, object>>();
                bool prunningRequired = false;

                foreach (Dictionary<string, object> mapinfo in mapobj)
                {
                    string mapId = mapinfo.GetString("Id");

                    if (conditionedMaps.FirstOrDefault(p => p.Id == mapId) == null)
                    {
                        prunningRequired = true;
                    }
                    else
                    {
                        prunedMaps.Add(mapinfo);
                    }
                }

                // If no entry was dropped, the original text is returned so nothing is
                // re-serialized.
                if (!prunningRequired)
                {
                    return json;
                }

                object[] pruned = prunedMaps.ToArray();
                graph["maps"] = pruned;

                return ExcelUtilities.ToJson(graph);
            }

            // Signed-in path: the graph is built fresh from the in-memory maps instead of from
            // storage.
            Dictionary<string, object> specs = new Dictionary<string, object>();
            specs["extentsLinked"] = AreMapExtentsLinked;

            // The add-in's MapInfoVersion is set to 2 here as a side effect, and the same value is
            // written out.
            Globals.ThisAddIn.MapInfoVersion = 2;
            specs["version"] = Globals.ThisAddIn.MapInfoVersion;

            // Maps whose floating form is absent or disposed and that have no sheet id are left
            // out of the saved specs.
            var conditionedMapsWorld = maps.Where(x => (x.FloatingMap != null && !x.FloatingMap.IsDisposed) || x.EsriSheetId != null).ToList();

            if (conditionedMapsWorld.Count > 0)
            {
                // Post intent to save
                var pendingResponses = new CountdownEvent(conditionedMapsWorld.Count);
                // Written by continuations on pool threads and read only after Wait returns.
                bool invokeSuccessful = true;

                foreach (EMFMap map in conditionedMapsWorld)
                {
                    // set up a hash associated with the mapId
                    var hash = new Dictionary<string, object>();
                    hash["mapId"] = string.Format("{0}-{1}", WorkbookHash, map.Id);

                    // ask the engine to begin processing
                    // - we want this to happen in parallel with the order any maps need to save specs should they have changed
                    // - but can't have events hooked up as multiple invocations occur for each map and the inline callback will contain a random value
                    
                    Task<JavascriptResponse> task = map.InvokeBridge("saveMapSpecification", null) as Task<JavascriptResponse>;
                    // Each continuation signals once whether the task failed or not, so the count
                    // reaches zero when every bridge call has completed.
                    task.ContinueWith(res => {
                        if (res.IsFaulted)
                        {
                            invokeSuccessful = false;
                        }
                        pendingResponses.Signal();
                    });
                    
                }

                // Blocks the calling thread until every map's bridge task has finished.
                pendingResponses.Wait();

                if (!invokeSuccessful)
                {
                    // Any failed bridge call returns an empty string; SaveMapsToStorage then
                    // produces no chunks and the cleared sheet keeps no specs.
                    return string.Empty;
                }

                // The serialized entries keep the order of conditionedMapsWorld.
                object[] mapObj = new object[conditionedMapsWorld.Count];

                for (int i = 0; i < conditionedMapsWorld.Count; i++)
                {
                    // Add serialized entities
                    mapObj[i] = conditionedMapsWorld[i].Serialize();
                }

                specs["maps"] = mapObj;
            }

            return ExcelUtilities.ToJson(specs);
        }

        /// <summary>
        /// Splits the JSON into cell-sized chunks, clears the map-info sheet, and writes the chunks
        /// into row 1 from column A rightward. Example: 70000 characters give chunks of 32766,
        /// 32766 and 4468 in A1, B1 and C1, each with an apostrophe in front.
        /// </summary>
        public void SaveMapsToStorage(string mapsJson)
        {
            if (WorkbookId != null)
            {
                Microsoft.Office.Interop.Excel.Worksheet mapInfoSheet = ExcelHelper.GetMapInfoSheet(WorkbookId);

                if (mapInfoSheet != null)
                {
                    // Chunks are made before ClearContents, so the sheet is cleared only once the
                    // text to write is ready.
                    var chunks = MapInfoChunk(mapsJson, 32767).ToArray();
                    mapInfoSheet.Cells.ClearContents(); // Prefer Cells.ClearContents() over Clear(), since it performs better with existing Data Validation and Conditional Formatting (less likely to ruin user's experience)

                    // Reading the row's Value gives a 1-based array of the row's shape, which is
                    // filled and written back in one call instead of one COM call per cell.
                    object[,] line = mapInfoSheet.Rows[1].Value;
                    int colidx = 1;

                    foreach (var c in chunks)
                    {
                        // Column index starts at 1 because Excel arrays are 1-based.
                        line[1, colidx++] = c;
                    }

                    mapInfoSheet.Rows[1].Value = line;
                }
            }
        }

        /// <summary>
        /// Cuts the text into pieces of at most chunkSize minus one characters and puts an
        /// apostrophe in front of each, so every piece fits within chunkSize and Excel stores it as
        /// text. Null or empty input yields no pieces.
        /// </summary>
        static IEnumerable<string> MapInfoChunk(string str, int chunkSize)
        {
            chunkSize--;
            if (str != null)
            {
                for (int i = 0; i < str.Length; i += chunkSize)
                    yield return string.Format("'{0}", str.Substring(i, Math.Min(chunkSize, str.Length - i)));
            }
        }

        /// <summary>
        /// Counts maps whose EsriSheetId equals the active sheet's id; floating maps have a null
        /// sheet id and never match. A missing workbook gives 0.
        /// </summary>
        internal int GetPinnedMapCountOnActiveSheet()
        {
            int count = 0;
            using (var workbook = GetWorkbook())
            {
                if (workbook.Obj != null)
                {
                    var activeSheetId = ExcelHelper.GetEsriSheetId(workbook.Obj.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet, true);

                    if (maps != null)
                    {
                        foreach (var map in maps)
                        {
                            // Equals is called on the active sheet's id, so a null EsriSheetId on
                            // a map is compared safely as not equal.
                            if (activeSheetId.Equals(map.EsriSheetId))
                            {
                                count++;
                            }
                        }
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// True while the active sheet holds fewer pinned maps than MAX_MAPS_PER_SHEET.
        /// </summary>
        public bool IsActiveWorksheetUnderCapacity()
        {
            return (GetPinnedMapCountOnActiveSheet() < MapUtilities.MAX_MAPS_PER_SHEET);
        }

        /// <summary>
        /// Each call starts the page load for one queued map; the ribbon is refreshed only once the
        /// queue is empty.
        /// </summary>
        public void RestoreNextMap()
        {
            Restore();

            if (RestoreInProgress() == false)
            {
                RibbonHelper.Refresh();
            }
        }

        /// <summary>
        /// Takes the first queued map off the queue and loads the map app into its browser now, or
        /// once the browser reports it is initialized. An empty queue does nothing.
        /// </summary>
        public void Restore()
        {
            if (restoreMaps != null && restoreMaps.Count > 0)
            {
                SnapMap sm = restoreMaps[0];
                restoreMaps.Remove(sm);

                if (sm.map.WebBrowser.IsBrowserInitialized)
                {
                    sm.map.WebBrowser.Load(MapUtilities.EMFAppUrl);
                }
                else
                {
                    // The handler removes itself after its first run, so each browser gets only
                    // one deferred load.
                    sm.map.WebBrowser.IsBrowserInitializedChanged += WebBrowser_IsBrowserInitializedChanged;
                }
            }
        }

        /// <summary>
        /// Unsubscribes before loading, so the load happens once per browser.
        /// </summary>
        void WebBrowser_IsBrowserInitializedChanged(object sender, IsBrowserInitializedChangedEventArgs e)
        {
            (sender as M4OWebBrowser).IsBrowserInitializedChanged -= WebBrowser_IsBrowserInitializedChanged;
            (sender as M4OWebBrowser).Load(MapUtilities.EMFAppUrl);
        }

        /// <summary>
        /// Ready unless some map has a browser whose scripting object is not a started
        /// ScriptingHelper; maps without a browser are ignored, and with no maps the result is
        /// true.
        /// </summary>
        public void CheckIfExcelBridgeReady()
        {
            bool isReady = true;

            foreach (EMFMap map in Maps)
            {
                if (map.WebBrowser != null)
                {
                    ScriptingHelper window = map.WebBrowser.ObjectForScripting as ScriptingHelper;

                    if (window == null || !window.IsAppStarted)
                    {
                        isReady = false;
                        break;
                    }
                }
            }

            IsExcelBridgeReady = isReady;
        }

        /// <summary>
        /// Determines whether there are maps to restore
        /// </summary>
        /// <returns>true if there are maps to restore</returns>
        public bool RestoreInProgress()
        {
            // A null or empty queue means nothing is left to restore.
            if (restoreMaps == null || restoreMaps.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reload all of our maps (this just means forcing browsers to refresh)
        /// </summary>
        internal void ReloadMaps()
        {
            // Restoring starts with no remembered active sheet and the bridge marked not ready;
            // CheckIfExcelBridgeReady sets it true again once every map's app has started.
            restoreActiveSheet = null;
            IsExcelBridgeReady = false;

            for (int m = 0; m < Maps.Count; m++)
            {
                SnapMap sm = new SnapMap();
                sm.map = maps[m];
                // Every map is queued and its browser reloaded, then RestoreNextMap starts loading
                // the first one in the queue.
                restoreMaps.Add(sm);

                // for now we just want to call Reload to force a new init
                sm.map.ReloadMap();
            }

            RestoreNextMap();
        }

        /// <summary>
        /// Creates snapshots of all our maps and disposes the native controls
        /// </summary>
        public void SnapshotCreate(bool ignoreUnpinned, bool preserveBrowser)
        {
            // While layers are being imported, the call returns without saving JSON or hibernating
            // anything.
            if (Globals.ThisAddIn.IsBusyImportingWpfLayers)
            {
                // Don't create live snapshots if layer import is in progress
                // to avoid randomly failing situation where verylargefile.lyr
                // gets renamed to temp .esriLyrData file while import is parsing
                // its json that inherently would lead to frequent failures in
                // compat script.
                return;
            }

            // A call that finds the lock held skips the snapshot entirely instead of waiting for
            // it.
            if (Monitor.TryEnter(_snapshotCreateLock))
            {
                try
                {
                    // The JSON is built and written before any control is torn down, since
                    // ConvertMapsToJson only includes maps that still have an open form or a sheet
                    // id.
                    string mapsJson = ConvertMapsToJson();

                    SaveMapsToStorage(mapsJson);

                    // Snaps from any earlier create are dropped; only maps hibernated by this call
                    // can be revived from the list.
                    snaps.Clear();

                    for (int m = 0; m < maps.Count; m++)
                    {
                        // With ignoreUnpinned true, as in BeforeSave, floating maps stay open and
                        // only pinned maps are hibernated.
                        if (!ignoreUnpinned || maps[m].IsPinned)
                        {
                            SnapMap sm = new SnapMap();
                            sm.map = maps[m];

                            SnapshotHibernateMap(sm, preserveBrowser);

                            snaps.Add(sm);
                        }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // The lock is released even when the work above throws, since the catch
                    // swallows the error and finally always runs.
                    Monitor.Exit(_snapshotCreateLock);
                }
            }
        }

        /// <summary>
        /// Recreates all of our maps from snapshots
        /// </summary>
        public void SnapshotRevive(bool ignoreUnpinned = false)
        {
            // Returns early, leaving snaps untouched, when the web content is not reachable.
            using (var workbook = GetWorkbook())
            {
                if (!Globals.ThisAddIn.IsEsriWebRootContentAccessible)
                {
                    return;
                }

                restoreActiveSheet = null;

                try
                {
                    // The active sheet is remembered if it can be read; any error while reading it
                    // leaves null.
                    restoreActiveSheet = workbook.Obj.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
                }
                catch (Exception)
                {
                }

                // Maps come from the last SnapshotCreate when there are any; otherwise every
                // current map is used, such as maps read from storage that have no control yet.
                if (snaps != null && snaps.Count > 0)
                {
                    for (int m = 0; m < snaps.Count; m++)
                    {
                        if (!ignoreUnpinned || snaps[m].map.IsPinned)
                        {
                            // Only a full revive queues maps in restoreMaps for a page load; the
                            // save-time revive passes true, and its pinned maps were hibernated
                            // with their browsers kept.
                            if (!ignoreUnpinned)
                            {
                                restoreMaps.Add(snaps[m]);
                            }

                            SnapshotReviveMap(snaps[m]);
                        }
                    }

                    // Each snapshot is revived once; clearing the list keeps a later revive from
                    // using it again.
                    snaps.Clear();
                }
                else
                {
                    // Without snapshots, a SnapMap is built for each selected map with no kept
                    // browser or picture, so revive creates new controls and searches for pictures
                    // by map name.
                    for (int m = 0; m < maps.Count; m++)
                    {
                        if (!ignoreUnpinned || maps[m].IsPinned)
                        {
                            SnapMap sm = new SnapMap();
                            sm.map = maps[m];

                            if (!ignoreUnpinned)
                            {
                                restoreMaps.Add(sm);
                            }

                            SnapshotReviveMap(sm);
                        }
                    }

                }

                // Restore all maps.
                // The maps will let the ribbon know once all are ready.
                RestoreNextMap();
            }
        }

        /// <summary>
        /// Pinned maps become a picture on their sheet; floating maps have their form closed.
        /// </summary>
        private void SnapshotHibernateMap(SnapMap sm, bool preserveBrowser)
        {
            if (sm.map.IsPinned)
            {
                SnapshotHibernatePinnedMap(sm, preserveBrowser);
            }
            else
            {
                SnapshotHibernateUnpinnedMap(sm);
            }
        }

        /// <summary>
        /// Renders the map to an image file, optionally keeps its browser, removes the anchored
        /// control and its site from the sheet, and puts a picture of the same name in the map's
        /// stored point rectangle; the temporary file is deleted whatever happens.
        /// </summary>
        private void SnapshotHibernatePinnedMap(SnapMap sm, bool preserveBrowser)
        {
            using (var workbook = GetWorkbook())
            {
                EMFMap map = sm.map;

                var worksheet = Utility.GetSheetByEsriSheetId(workbook, map.EsriSheetId);
                // If the sheet cannot be found the map is left live and untouched, though
                // SnapshotCreate still adds it to snaps.
                if (worksheet == null)
                    return;

                string snapshotImageFile = null;

                try
                {
                    // Create Snapshot.
                    snapshotImageFile = map.GetMapAsImageFile();

                    // The browser is kept only when asked, so SnapshotRevivePinnedMap can reuse it
                    // and skip reloading the page.
                    if (preserveBrowser)
                    {
                        sm.browser = map.AnchoredMap.WebBrowser;
                    }

                    AnchoredMap control = map.AnchoredMap;
                    // The reference is cleared before the control is unparented and removed, as in
                    // PopOutMap, so the browser is not taken with the control.
                    map.AnchoredMap.WebBrowser = null;

                    control.Parent = null;
                    map.RemoveControlSiteListener();
                    worksheet.Controls.Remove(control);

                    map.Site.Delete();
                    map.Site = null;
                    // With MapControl null the map is left out of VisibleMaps until it is revived.
                    map.MapControl = null;

                    // Create image control.
                    float left = Convert.ToSingle(map.Left);
                    float top = Convert.ToSingle(map.Top);
                    float width = Convert.ToSingle(map.Width);
                    float height = Convert.ToSingle(map.Height);
                    // The picture is embedded rather than linked, so deleting the image file
                    // afterwards leaves it intact.
                    Microsoft.Office.Interop.Excel.Shape sp = worksheet.Shapes.AddPicture(snapshotImageFile, Microsoft.Office.Core.MsoTriState.msoFalse,
                        Microsoft.Office.Core.MsoTriState.msoTrue, left, top, width, height);
                    sp.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoTrue;
                    // Naming the picture after the map lets GetStaticImage find it when the
                    // SnapMap no longer holds it.
                    sp.Name = map.Name;

                    // Store reference to the image control.
                    sm.staticImage = sp;
                }
                finally
                {
                    // Runs even when creating the picture fails, so the temporary image file is
                    // not left behind.
                    if (!string.IsNullOrEmpty(snapshotImageFile))
                    {
                        File.Delete(snapshotImageFile);
                    }
                }
            }
        }

        /// <summary>
        /// The browser is detached before the form is closed and disposed; nothing is kept, so
        /// revive makes a new form with a new browser.
        /// </summary>
        private void SnapshotHibernateUnpinnedMap(SnapMap sm)
        {
            EMFMap map = sm.map;
            
            map.FloatingMap.WebBrowser = null;
            map.FloatingMap.Close();
            map.FloatingMap.Dispose();
            map.MapControl = null;
        }

        private void SnapshotReviveMap(SnapMap sm)
        {
            // Revived maps are marked as created from storage whether they are pinned or floating.
            sm.map.WasCreatedFromStorage = true;

            if (sm.map.IsPinned)
            {
                SnapshotRevivePinnedMap(sm);
            }
            else
            {
                SnapshotReviveUnpinnedMap(sm);
            }
        }

        /// <summary>
        /// If the map has no site it builds an anchored control around the kept browser or a new
        /// one, places it on the map's sheet at the stored point position, and shows the browser on
        /// a timer tick; otherwise it only highlights the map. The picture is deleted in both
        /// cases.
        /// </summary>
        private void SnapshotRevivePinnedMap(SnapMap sm)
        {
            using (var workbook = GetWorkbook())
            {
                EMFMap map = sm.map;

                // Revive the map.
                if (map.Site == null)
                {
                    AnchoredMap ab = null;
                    if (sm.browser != null)
                    {
                        ab = new AnchoredMap(sm.browser);
                    }
                    else
                    {
                        ab = new AnchoredMap();
                    }

                    // A kept browser still has its helper; a new browser gets one bound to this
                    // map and manager.
                    if (ab.WebBrowser.ObjectForScripting == null)
                    {
                        ScriptingHelper sh = new ScriptingHelper(map, this);
                        ab.WebBrowser.ObjectForScripting = sh;
                    }

                    ab.Text = map.Name;
                    map.MapControl = ab;

                    // The map's size is in pixels and is set on the control and stored on the map
                    // again.
                    Size mapsize = map.GetSize();

                    // create native wrapper
                    ab.Size = mapsize;
                    map.SetSize(mapsize);
                    // Fill docking makes the browser cover the whole host placed on the sheet.
                    ab.Dock = System.Windows.Forms.DockStyle.Fill;

                    // Left and Top are stored in points, so they go to AddControl unchanged.
                    double left = map.Left;
                    double top = map.Top;


                    // Add map to sheet.
                    var worksheet = Utility.GetSheetByEsriSheetId(workbook, map.EsriSheetId);

                    // Free floating, as in PopInMap, so the control does not move or resize with
                    // the cells.
                    var placement = Microsoft.Office.Interop.Excel.XlPlacement.xlFreeFloating;
                    try
                    {
                        // Guard against the GPU acceleration messages. (Not friendly with GPU)
                        // Hide webbrowser until after it's parented.

                        ((System.Windows.Forms.Control)map.AnchoredMap.WebBrowser).Hide();

                        // AddControl gets point size values here, converted from the pixel size
                        // as in PopInMap.
                        double unusedLeft, unusedTop, width, height;
                        // Only the converted width and height are used; the converted location is
                        // discarded because Left and Top are already points.
                        MapUtilities.ConvertPixelsToPoints(map.GetLocation(), mapsize, out unusedLeft, out unusedTop, out width, out height);
                        var site = worksheet.Controls.AddControl(map.AnchoredMap, left, top,
                            width, height, map.Id) as ControlSite;
                        site.Placement = placement;
                        map.Site = site;
                        // The map is bound to this workbook's id again after being revived.
                        map.WorkbookId = this.WorkbookId;
                        map.AddControlSiteListener();
                    }
                    catch (System.Exception /* ex */)
                    {
                        // this has only happened in testing the unhandled "jarring" exception case where another handler
                        // loaded the workbook but the add-in hasn't been able to recover - so its not clear what to do
                        // other than not crash (which is the best we can do in the jarring situation)

                    }
                    finally
                    {
                        // Created in finally so the browser is shown again even when adding the
                        // control failed; a DispatcherTimer ticks on this thread's dispatcher once
                        // the current work has returned.
                        var timer = new DispatcherTimer()
                        {
                            Interval = TimeSpan.FromMilliseconds(0.001),
                            Tag = map,
                            IsEnabled = true
                        };
                        timer.Tick -= SnapshotRevivePinnedMapTimerTick;
                        timer.Tick += SnapshotRevivePinnedMapTimerTick;
                        timer.Start();
                    }

                    // don't show loading screen if we revived
                    if (sm.browser == null)
                    {
                        // A new browser shows the loading screen until its page loads; a kept
                        // browser still shows its map.
                        ab.SetLoadingMode(true);
                    }
                }
                else
                {
                    // A map that still has a site was not torn down, for example because its sheet
                    // was not found, so it is only highlighted.
                    map.Hilite(true, this);
                }

                { // Remove Snapshot from sheet.

                    // The picture kept by the snapshot is used when there is one; otherwise the
                    // sheets are searched for a shape named after the map.
                    Microsoft.Office.Interop.Excel.Shape sp = null;
                    if (sm.staticImage != null)
                    {
                        sp = sm.staticImage;
                    }
                    else
                    {
                        sp = GetStaticImage(map.Name);
                    }

                    if (sp != null)
                    {
                        sp.Delete();
                        // The COM reference to the deleted shape is released straight away.
                        CoreUtility.ReleaseComObject(sp);
                        sp = null;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the browser hidden in SnapshotRevivePinnedMap and stops the timer, so it runs
        /// once.
        /// </summary>
        private void SnapshotRevivePinnedMapTimerTick(object sender, EventArgs e)
        {
            var timer = (DispatcherTimer)sender;
            ((System.Windows.Forms.Control)((EMFMap)timer.Tag).AnchoredMap.WebBrowser).Show();
            timer.Stop();
            timer.IsEnabled = false;  
        }

        /// <summary>
        /// A new form is created without a start URL; the page is loaded later by Restore when the
        /// map is queued in restoreMaps.
        /// </summary>
        private void SnapshotReviveUnpinnedMap(SnapMap sm)
        {
            EMFMap map = sm.map;

            var sh = new ScriptingHelper(map, this);
            var form = CreateForm(null, null, null, sh);
            map.MapControl = form;
            map.WorkbookId = this.WorkbookId;

            form.Location = map.GetLocation();
            form.Size = map.GetSize();
            form.Text = map.Name;
            form.SetLoadingMode(true);
        }

        /// <summary>
        /// Same search as the overload below, ignoring the sheet the shape was found on.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Shape GetStaticImage(string configurationId)
        {
            Microsoft.Office.Interop.Excel.Worksheet ignore = null;
            return GetStaticImage(configurationId, out ignore);
        }

        /// <summary>
        /// Walks the worksheets in order, skipping specially named ones, and returns the first
        /// shape whose name matches, with its sheet; null for both when none matches or the
        /// workbook is missing.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Shape GetStaticImage(string configurationId, out Microsoft.Office.Interop.Excel.Worksheet worksheet)
        {
            using (var workbook = GetWorkbook())
            {
                if (workbook.Obj != null)
                {
                    using (var sheets = new RCWContainer<Microsoft.Office.Interop.Excel.Sheets>(workbook.Obj.Worksheets))
                    {
                        if (sheets.Obj != null)
                        {
                            // Worksheets is a 1-based COM collection.
                            for (int c = 1; c <= sheets.Obj.Count; c++)
                            {
                                using (RCWContainer<Microsoft.Office.Interop.Excel.Worksheet> ws = new RCWContainer<Microsoft.Office.Interop.Excel.Worksheet>(sheets.Obj[c]))
                                {
                                    if (ws.Obj != null)
                                    {
                                        if (ExcelUtilities.IsWorksheetNameSpecial(ws.Obj.Name))
                                            continue;
                                        
                                        foreach (Microsoft.Office.Interop.Excel.Shape shape in ws.Obj.Shapes)
                                        {
                                            if (shape.Name == configurationId)
                                            {
                                                worksheet = ws.Obj;
                                                return shape;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                worksheet = null;
                return null;
            }
        }

        /// <summary>
        /// Disposes the floating forms after removing their handlers; anchored controls are left to
        /// Excel. An exception stops the loop and is swallowed, leaving any later maps untouched.
        /// </summary>
        private void DisposeMapControls()
        {
            try
            {
                // If we save without closing the first time, 
                // the controls are there when we close the second time
                foreach (EMFMap mapControl in maps)
                {
                    if (mapControl.FloatingMap != null)
                    {
                        // Remove these listeners/handlers
                        mapControl.FloatingMap.ResizeEnd -= new EventHandler(form_ResizeEnd);
                        mapControl.FloatingMap.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(form_FormClosing);
                        mapControl.FloatingMap.Dispose();
                        // With MapControl null the map is left out of VisibleMaps.
                        mapControl.MapControl = null;
                    }
                }
            }
            catch
            {
                // Eat it. One of the map controls is closed already.
            }
        }

        /// <summary>
        /// Only the floating map windows are disposed; the maps stay in the list.
        /// </summary>
        public void Dispose()
        {
            DisposeMapControls();
        }
    }
}
