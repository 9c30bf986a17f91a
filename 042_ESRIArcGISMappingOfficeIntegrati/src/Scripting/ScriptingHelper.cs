/*
 * Acts as the object that the map's browser-hosted JavaScript calls into, and mostly answers with
 * JSON strings. It handles persisted settings, map startup and reload, sign-in hand-off, linked
 * extents, snapshots, and the "add data" flow that turns Excel tables, pivot tables, named ranges
 * and cell ranges into map layers. Most of that flow passes through the shared list AddDataSources
 * and the single cached metadata item _currentAddDataItem. CreateDataSource or GetDatasources
 * register sources, GetTableFields or GetTableMetadata fill and cache their metadata, and
 * OnLayerAdded consumes that metadata and clears the cache. Other methods edit, filter, select or
 * query the worksheet rows behind layers, locating rows through object ids. On failure they
 * usually return {"status":"failed"}, null or an empty result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Excel = Microsoft.Office.Interop.Excel;
using Field = ESRI.ArcGIS.Client.Field;
using System.Windows.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization.Json;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources;
using ApplicationSettings = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ApplicationSettings;
using AppConfigHelper = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.AppConfigHelper;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting
{
    /// <summary>
    /// ComVisible exposes the public members to COM clients, which is how script running in a
    /// hosted browser control can call them. The PermissionSet attribute demands full trust from
    /// every caller of the class.
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class ScriptingHelper
    {
        #region Public Members

        /// <summary>
        /// The map this helper serves. Nearly every method dereferences it without a null check, so
        /// the constructor must receive a non-null map.
        /// </summary>
        public EMFMap Map { get; private set; }
        public MapManager MapManager { get; private set; }

        /// <summary>
        /// Set to true by OnMapStartup and reset to false by ReloadMap. OnLayerRemoved ignores
        /// removals while it is false, so layer teardown during a browser reload does not dispose
        /// Excel-backed layers.
        /// </summary>
        public bool IsAppStarted;
        /// <summary>
        /// Set by ReloadMap and cleared at the end of OnMapStartup. While it is set, startup skips
        /// restoring the persisted extent and skips running the quick-maps tool.
        /// </summary>
        public bool IsAppRestarting;

        #endregion

        #region Constructor And Other Public Members

        /// <summary>
        /// Stores both references as given. MapManager supplies the workbook, the linked-extent
        /// state and the restore chain used by later calls.
        /// </summary>
        public ScriptingHelper(EMFMap map, MapManager mapManager)
        {
            Map = map;
            MapManager = mapManager;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Four keys are answered from user or application settings, and every other key is read
        /// from Map.Settings. The type argument is not consulted. A missing entry returns null
        /// rather than throwing.
        /// </summary>
        public string GetPersistedValue(string key, string type)
        {
            switch (key)
            {
                case "PortalToken":
                    // When a map control exists, is not the sign-in form, and no user is signed
                    // in, no token is handed out. The cached credential is returned only to the
                    // sign-in form, to a signed-in session, or when MapControl is null.
                    if (Map.MapControl != null && (!Map.MapControl.IsSignInForm && !Globals.ThisAddIn.UserManager.IsUserSignedIn))
                    {
                        return null;
                    }
                    return Globals.ThisAddIn.UserManager.GetCachedCredential(key);
                case "add-data-show-confirm":
                    // Returns the lowercase strings "true" or "false", the same spellings that
                    // SetPersistedValue compares against.
                    return ApplicationSettings.Instance.ShowAddDataConfirmationPage ? "true" : "false";
                case "recentLocationTypes":
                    return ApplicationSettings.Instance.RecentLocationTypes;
                case "customLocationProviders":
                    return AppConfigHelper.GetCustomLocationTypes();
                default:
                    // A null settings dictionary and an absent key are treated the same way, and
                    // both yield null.
                    if (Map.Settings == null || !Map.Settings.ContainsKey(key))
                    {
                        return null;
                    }

                    // When "app-config" is requested and an "app-config/map" entry also exists,
                    // the stored "app-config/map" JSON is returned with its "version" member
                    // overwritten by "3.10". The value stored under "app-config" itself is not
                    // returned in that case.
                    if ("app-config".Equals(key) && Map.Settings.ContainsKey("app-config/map"))
                    {
                        // MaxJsonLength is raised to Int32.MaxValue because the serializer's
                        // default limit would make large configuration strings throw. The same
                        // setting recurs throughout the class for that reason.
                        var jser = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
                        // The stored value must deserialize to a JSON object, because config is
                        // indexed on the next line.
                        var config = jser.DeserializeObject(Map.Settings["app-config/map"] as string) as IDictionary<string,object>;
                        config["version"] = "3.10";
                        return jser.Serialize(config);
                    }
                    // The "as string" cast yields null when a non-string value was stored under
                    // the key.
                    return Map.Settings[key] as string;
            }
        }

        /// <summary>
        /// Creates the settings dictionary on first use so the default branch can always store into
        /// it. This happens even when the key is one of the four special keys that never touch
        /// Map.Settings.
        /// </summary>
        public void SetPersistedValue(string key, string value, string type)
        {
            if (Map.Settings == null)
            {
                Map.Settings = new Dictionary<string, object>();
            }

            switch (key)
            {
                case "PortalToken":
                    Globals.ThisAddIn.UserManager.SetCachedCredential(key, value);
                    break;
                case "add-data-show-confirm":
                    // Only the exact, case-sensitive string "true" enables the page, and anything
                    // else, including "True" or null, disables it. The value is then written to
                    // the application config as bool.ToString(), which produces "True" or "False".
                    ApplicationSettings.Instance.ShowAddDataConfirmationPage = value == "true" ? true : false;
                    AppConfigHelper.SetValue("ShowAddDataConfirmationPage", ApplicationSettings.Instance.ShowAddDataConfirmationPage.ToString());
                    break;
                case "recentLocationTypes":
                    ApplicationSettings.Instance.RecentLocationTypes = value;
                    // Updates the in-memory setting first and then writes the same value to the
                    // application config, so later reads in this session and in later sessions
                    // agree.
                    AppConfigHelper.SetValue("RecentLocationTypes", ApplicationSettings.Instance.RecentLocationTypes);
                    break;
                case "customLocationProviders":
                    AppConfigHelper.SetCustomLocationTypes(value);
                    break;
                default:
                    // Other keys overwrite any earlier value in the map's own settings, which
                    // travel with the map rather than with the application.
                    Map.Settings[key] = value;
                    break;
            }
        }

        /// <summary>
        /// The parameter order here is (type, key), the reverse of Get/SetPersistedValue, so
        /// callers must pass the key second.
        /// </summary>
        public void ClearPersistedValue(string type, string key)
        {
            if (key == "PortalToken")
            {
                // The token is cleared through the user manager with a null value, and the method
                // returns without touching Map.Settings.
                Globals.ThisAddIn.UserManager.SetCachedCredential(key, null, true);
                return;
            }

            if (Map.Settings == null) return;

            // Removing a key that is not present is a no-op, so clearing twice is harmless.
            if (Map.Settings.ContainsKey(key))
            {
                Map.Settings.Remove(key);
            }
        }

        /// <summary>
        /// Invokes the given request id call back in Javascript to indicate the end of 
        /// creating or saving a map. Since the call is asynchronous by the Javascript,
        /// the result is returned asynchronously by calling OnInteropInvokeRequestCompleted method.
        /// </summary>
        /// <param name="requestId">Request id</param>
        /// <param name="result">Result</param>
        /// <param name="error">Error</param>
        public void OnInteropInvokeRequestCompleted(string requestId, string result, string error)
        {
            // Looks up the pending request by id. If no request is registered under that id, the
            // response is silently dropped.
            var requestObj = InteropInvokeHelper.FindInstance(requestId);
            if (requestObj != null)
            {
                requestObj.OnInteropInvokeRequestCompleted(new InteropInvokeResponseArgs(requestId, result, error));
            }
        }

        /// <summary>
        /// Called when the map page finishes loading, including after ReloadMap triggers a browser
        /// refresh. It marks the app started, configures the browser and tools, and then advances
        /// any multi-map restore.
        /// </summary>
        public void OnMapStartup()
        {
            IsAppStarted = true;
            if (Map.WebBrowser != null)
            {
                // Script error dialogs are suppressed, and when a document is loaded its title is
                // set to the map name.
                Map.WebBrowser.ScriptErrorsSuppressed = true;
                if (null != Map.WebBrowser.Document)
                    Map.WebBrowser.Document.Title = Map.Name;

                // Without PowerPoint on the machine, the create-slide tool is disabled in the page
                // through the "enableTool" bridge call, using the same tool id that CreateSlide
                // depends on.
                if (!PowerPointHelper.PowerPointExistsOnMachine)
                {
                    var args = new Dictionary<string, object>();
                    args["toolId"] = createSlideToolId;
                    args["enabled"] = false;

                    Map.InvokeBridge("enableTool", args);
                }

                // On a first load only, a map rebuilt from storage gets its saved extent back, and
                // a brand-new map instead runs the quick-maps tool in the page.
                if (!IsAppRestarting )
                {
                    if (Map.WasCreatedFromStorage)
                    {
                        Map.SetMapExtentFromPersistence();
                    }
                    else
                    {
                        var args = new Dictionary<string, object>();
                        args["toolId"] = quickMapsToolId;
                        Map.InvokeBridge("executeTool", args);
                    }
                }
                // Cleared after use so the next startup that is not preceded by ReloadMap is
                // treated as a first load again.
                IsAppRestarting = false;
            }
            // Checked whether or not a browser exists. Each map's startup restores the next
            // pending map, so a multi-map restore proceeds one map at a time.
            if (MapManager.RestoreInProgress())
            {
                MapManager.RestoreNextMap();
            }
        }

        public void OnLayerRemoved(string layerId)
        {
            // Removals are ignored while the workbook is closing, while maps are hibernating, or
            // before startup has completed, so those phases do not dispose the Excel-backed
            // layers.
            if (Map == null || MapManager.IsWorkbookClosing || Globals.ThisAddIn.IsHibernatingMaps || !IsAppStarted) { return; }

            // Matches on LayerId, the page-side id, not on TableId. The result is passed to
            // DisposeLayer even when no layer matches.
            var layer = Map.Layers.FirstOrDefault(l => l.LayerId == layerId);
            Map.DisposeLayer(layer);
        }

        public void RemoveMap()
        {
            Globals.ThisAddIn.RemoveMap(Map);
        }

        public void SetMapVisibility(bool visible)
        {
            // The flag is stored as the inverse of the requested visibility.
            MapManager.AllMapsHidden = !visible;

            // The workbook wrapper is disposed by the using block. Only the currently active sheet
            // is re-activated, and only when the workbook and that sheet are available.
            using (var workbook = MapManager.GetWorkbook())
            {
                if (workbook.Obj != null)
                {
                    var activeSheet = workbook.Obj.ActiveSheet as Excel._Worksheet;

                    if (activeSheet != null)
                    {
                        activeSheet.Activate();
                    }
                }
            }
        }

        #region Sign-In

        /// <summary>
        /// Builds the JSON settings object the page's adapter starts from. It contains the
        /// application id, service URLs derived from the configured servers, the batch size, and
        /// whether to run anonymously. Every value is a string.
        /// </summary>
        public string GetArcGISAdapterSettings()
        {
            string http = "http://";
            string portalUrl = ApplicationSettings.Instance.ArcGISConnection.Trim();
            if (!portalUrl.ToLower().StartsWith(http) && !portalUrl.ToLower().StartsWith("https://"))
            {
                portalUrl = http + portalUrl;
            }

            string serviceApiUrl = ApplicationSettings.Instance.MapEnrichmentServer.Trim();
            if (!serviceApiUrl.ToLower().StartsWith(http) && !serviceApiUrl.ToLower().StartsWith("https://"))
            {
                serviceApiUrl = http + serviceApiUrl;
            }

            var properties = new Dictionary<string, string>();
            properties.Add("applicationID", ApplicationSettings.Instance.OAuthAppId);
            // Both service URLs are the normalized enrichment server plus a fixed path suffix, so
            // that setting must hold only a base address.
            properties.Add("locationProvidersUrl", serviceApiUrl + "/common/locationproviders");
            properties.Add("mapEnrichmentCategoriesUrl", serviceApiUrl + "/common/enrichment");
            properties.Add("portalUrl", portalUrl);
            properties.Add("locateFeaturesBatchSize", ApplicationSettings.Instance.LocationLookupBatchSize.ToString());

            // Anonymous mode stays on only when this map is not the floating sign-in form and no
            // user is signed in. It is serialized through bool.ToString(), so the page receives
            // "True" or "False".
            bool anonymousMode = true;
            if (Map.FloatingMap != null && Map.FloatingMap._isSignInForm)
            {
                anonymousMode = false;
            }

            if (anonymousMode && Globals.ThisAddIn.UserManager.IsUserSignedIn)
            {
                anonymousMode = false;
            }

            properties.Add("anonymousMode", anonymousMode.ToString());

            var serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
            return serializer.Serialize(properties);
        }

        public string GetDefaultCredentials()
        {
            // Returns whatever credential string the user manager currently holds, which
            // OnSigninSuccess stores.
            return Globals.ThisAddIn.UserManager.SignedInCredential;
        }

        /// <summary>
        /// Runs only while a sign-in is active. The credential and user are stored before the
        /// sign-in map is closed and before all maps are reloaded, so the reloaded maps see the new
        /// session.
        /// </summary>
        public void OnSigninSuccess(string user, string cred, bool isIWA)
        {
            if (Globals.ThisAddIn.IsSignInActive)
            {
                Globals.ThisAddIn.UserManager.SignedInCredential = cred;
                // Integrated Windows authentication does not need tokens, so IsTokenRequired is
                // set to the inverse of isIWA.
                Five20Environment.ArcGISOnline.IsTokenRequired = !isIWA;
                // The user argument is JSON that is deserialized into the environment's current
                // user object.
                EmfEnvironment.User = WebUtil.ReadObject<EMFUser>(user);
                Globals.ThisAddIn.CloseSignInMap();
                Globals.ThisAddIn.UserSignedIn();
                Globals.ThisAddIn.GlobalReloadMaps();
            }
        }

        /// <summary>
        /// A failed sign-in only closes the sign-in map, and no credential or user state is
        /// changed.
        /// </summary>
        public void OnSigninFailure()
        {
            if (Globals.ThisAddIn.IsSignInActive)
            {
                Globals.ThisAddIn.CloseSignInMap();
            }
        }

        #endregion

        #region Data

        // SyncMapAdapter#createDataSource will add to this collection as datasources are added through Add Data
        List<AddDataSource> AddDataSources = new List<AddDataSource>();

        /// <summary>
        /// Records the page-side layer id for a table. An existing map layer receives it only if it
        /// has none yet, so the first id assigned wins. Otherwise the id is parked on the matching
        /// add-data source, and OnLayerAdded later copies it onto the created layer.
        /// </summary>
        public void SetLayerId(string tableId, string layerId)
        {
            var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);

            if (layer != null)
            {
                if (String.IsNullOrEmpty(layer.LayerId))
                {
                    layer.LayerId = layerId;
                }
            }
            else
            {
                var source = AddDataSources.FirstOrDefault(d => d.Id == tableId);
                if (source != null)
                {
                    source.LayerId = layerId;
                }
            }
        }

        public void updateName(string layerJSONObj)
        {
            if (layerJSONObj != null)
            { 
                JavaScriptSerializer oSerializer = new JavaScriptSerializer();
                // JavaScriptSerializer returns a Dictionary<string, object> for a JSON object, so
                // input that is not an object leaves oJSONObject null.
                Dictionary<string, object> oJSONObject = oSerializer.DeserializeObject(layerJSONObj) as Dictionary<string, object>;
                if (oJSONObject.ContainsKey("id"))
                {
                    string layerId = oJSONObject["id"] as string;
                    // Look for this layer in Map.Layers first. It should be, since newLayerName is just changing.
                    EMFLayerBase oEMFLayer = Map.Layers.FirstOrDefault(x => x.LayerId == layerId);
                    if (oEMFLayer != null)
                    {
                        // The new name is read from "newLayerName" in the same JSON object that
                        // carries the layer's "id".
                        string newLayerName = oJSONObject.GetString("newLayerName");
                        oEMFLayer.LayerName = newLayerName;
                    }
                }
            }           
        }

        /// <summary>
        /// A progress toast is shown before the slide is built. On success the toast is updated to
        /// a message that includes the map name, and on failure it is deleted.
        /// </summary>
        public void CreateSlide(Bitmap bmp)
        {
            if (Map != null)
            {
                ToastInfo toast = ToastManager.CreateToast(Strings.CreateSlideBegin,
                      ExcelHelper.GetMonitorFromExcel(),
                      0,
                      1.5,
                      100,
                      250,
                      100);
                if (PowerPointHelper.CreateSlide(Map, bmp))
                {
                    ToastManager.UpdateToast(toast, string.Format(Strings.CreateSlideSuccess, Map.Name),
                        ExcelHelper.GetMonitorFromExcel(),
                        4.5,
                        1.5,
                        100,
                        250,
                        100);
                }
                else
                {
                    ToastManager.DeleteToast(toast);
                }
            }
        }

        private string quickMapsToolId = "m4oQuickMap";  //This variable is synced with ID defined in samples.js - quickMapsToolExtension
        private string createSlideToolId = "m4oCreateSlide";
        /// <summary>
        /// The DispatcherTimer ticks on the dispatcher thread after the current call returns, so
        /// the capture runs outside the script call that requested it. The sub-millisecond interval
        /// makes it fire on the next dispatcher pass.
        /// </summary>
        readonly DispatcherTimer _snapShotTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(0.001) };

        /// <summary>
        /// Stores the requested action in the timer's Tag. The handler is detached and re-attached
        /// so that repeated calls never leave more than one handler on the timer.
        /// </summary>
        public void SnapShot(string execute)
        {
            _snapShotTimer.Tag = execute;
            _snapShotTimer.IsEnabled = true;
            _snapShotTimer.Tick -= OnSnapShotTimerTick;
            _snapShotTimer.Tick += OnSnapShotTimerTick;
            _snapShotTimer.Start();
        }

        private void OnSnapShotTimerTick(object sender, EventArgs e)
        {
            // Tag is read before the timer is stopped, and stopping it makes each SnapShot call
            // produce exactly one tick.
            var execute = _snapShotTimer.Tag.ToString();
            _snapShotTimer.Stop();
            _snapShotTimer.IsEnabled = false;
            // The map image is captured first, and the page is then told through invokeJavaScript
            // that the snapshot has been taken.
            var bmp = Map.GetMapBitmapImage();
            Map.WebBrowser.Document.InvokeScript("invokeJavaScript", new object[] { "SnapShotTaken" });
            // Only "CopyImage" and "CreateSlide" act on the captured bitmap. Any other value still
            // captures the image and notifies the page, but nothing else happens.
            if ("CopyImage" == execute)
            {
                CopyImage(bmp);
                ToastManager.CreateToast(string.Format(Strings.CopyMapImageSuccess, Map.Name),
                  ExcelHelper.GetMonitorFromExcel(),
                  5,
                  1.5,
                  100,
                  250,
                  100);
            }
            else if ("CreateSlide" == execute)
            {
                CreateSlide(bmp);
            }
        }

        public void ResizeMapForInfographicScreenshot(int heightAdjustment, int popupWrapperHeight)
        {
            // The infographic layout is resized natively first. The page is then asked to
            // reposition using the same heightAdjustment, and the success toast is shown
            // immediately.
            Map.EmfInfographic.ResizeMapForInfographicScreenshot(Map.WebBrowser, Map.AnchoredMap, heightAdjustment, popupWrapperHeight);
            var msgParams = new Dictionary<string, object>();
            msgParams["heightAdjustment"] = heightAdjustment;
            Map.InvokeInterOp("RepositionAndResizeInfographic", null, msgParams);
            ToastManager.CreateToast(string.Format(Strings.CopyInfographicImageSuccess, Map.Name),
                ExcelHelper.GetMonitorFromExcel(),
                5,
                1.5,
                100,
                250,
                100);
        }

        public void SnapShotInfographic(int infographicLeft, int infographicTop, int infographicWidth, int infographicHeight)
        {
            // The rectangle arguments locate the infographic inside the browser view. The page is
            // notified after the capture, and the image then goes to the clipboard.
            var bmp = Map.EmfInfographic.GetInfographicBitmapImage(Map.WebBrowser,Map.FloatingMap,  infographicLeft, infographicTop, infographicWidth, infographicHeight);;
            Map.WebBrowser.Document.InvokeScript("invokeJavaScript", new object[] { "InfographicSnapShotTaken" });
            CopyImage(bmp);
        }

        public Bitmap CreateBitmapFromDataUri(string dataUri)
        {
            // The "type" group lazily matches up to the first comma, and the "data" group takes
            // everything after it. For example, "data:image/png;base64,AAAA" gives type
            // "png;base64" and data "AAAA".
            var regex = new Regex("data:image/(?<type>.+?),(?<data>.+)");
            var match = regex.Match(dataUri);
            var base64Image = match.Groups["data"].Value;
            // The MemoryStream is left open because GDI+ bitmaps require their source stream to
            // stay alive for the bitmap's lifetime. If the regex does not match, the data is empty
            // and Bitmap construction fails with an ArgumentException.
            Bitmap bmp = new Bitmap(new MemoryStream(Convert.FromBase64String(base64Image)));
            return bmp;
        }

        public void CopyImage(Bitmap bmp)
        {
            if (Map != null && bmp != null)
            {
                // Passing true to SetDataObject keeps the image on the clipboard after the process
                // exits.
                Clipboard.SetDataObject(bmp, true);
            }
        }

        /// <summary>
        /// Clones a map layer under a new name, adds the clone to the map, and returns its table
        /// id. It returns "" when the source table is unknown or the clone fails.
        /// </summary>
        public string CopyLayer(string tableId, string newLayerName)
        {
            string newLayerTableId = "";
            var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
            if (layer != null)
            {
                var newLayer = LayerBroker.CloneLayer(layer, newLayerName);
                if (newLayer != null)
                {
                    newLayerTableId = newLayer.TableId;
                    Map.Layers.Add(newLayer);
                }
            }
            return newLayerTableId;
        }

        public void StoreMapExtentForPersistence(string json)
        {
            Map.StoreMapExtentForPersistence(json);
        }

        #region Export XY Feature

        public string EnableGlobalIds(string tableId)
        {
            // Returns JSON with success and, when ids were newly enabled, the object id to global
            // id mapping. A layer that already has a change tracker is reported as succeeded
            // without further work.
            EnableGlobalIdsResponse response = new EnableGlobalIdsResponse();
            try
            {
                var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
                if (layer != null)
                {
                    // tracker already exists. Nothing to do.
                    if (layer.ChangeTracker != null)
                    {
                        response.succeeded = true;
                    }
                    else
                    {
                        // Adds global ids to the layer's features table and returns the mapping.
                        // When the mapping is null, succeeded is left unset and no field is added.
                        var objectIdToGlobalIdMapping = layer.FeaturesTable.EnableGlobalIds();
                        if (objectIdToGlobalIdMapping != null)
                        {
                            response.objectIdToGlobalIdMapping = objectIdToGlobalIdMapping;
                            var msgParams = new Dictionary<string, object>();
                            var fields = new List<FieldInfo>();
                            fields.Add(CreateGlobalIdField());
                            msgParams["tableId"] = tableId;
                            msgParams["fields"] = fields;
                            // Asks the page to add the EXCEL_ID GUID field to this table's schema,
                            // the same field GetTableFields reports for tracked layers.
                            Map.InvokeBridge("addFields", msgParams);

                            // A non-null ChangeTracker is what GetChanges, ClearDeletes,
                            // SetUpdates, UpdateComplete and GetTableFields check to treat the
                            // layer as change-tracked.
                            layer.ChangeTracker = new LayerChangeTracker();

                            // Needed to prevent the tracking columns from being merged with another tracking column
                            // on save. The server will take care of populating the table columns if needed.
                            layer.Range.ColumnsRange.IsSharedLayer = true;
                            response.succeeded = true;
                        }
                    }
                }
            }
            catch
            {
                // Any exception reports failure, but steps already completed, such as global ids
                // or an added field, are not rolled back.
                response.succeeded = false;
            }

            JavaScriptSerializer serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
            return serializer.Serialize(response);
        }

        public bool HasExternalChanges(string tableId)
        {
            // Reports false for an unknown table rather than failing.
            var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
            return layer != null && layer.HasExternalChanges;
        }

        public string GetChanges(string tableId)
        {
            // With no layer or no tracker, the result serializes as "{}". Otherwise globalId names
            // the EXCEL_ID field, and the update and delete ids come from the tracker.
            Dictionary<string, object> trackingResult = new Dictionary<string, object>();
            var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
            if (layer != null && layer.ChangeTracker != null)
            {
                trackingResult["globalId"] = "EXCEL_ID";
                var allUpdates = new Dictionary<string, object>();
                var updatedIds = layer.ChangeTracker.GetUpdates();
                foreach (var id in updatedIds)
                {
                    // Updates are keyed by global id with a dummy value of 1, so duplicates
                    // collapse. For example, updates ["a","b","a"] produce {"a":1,"b":1} with an
                    // updateIdsCount of 2.
                    allUpdates[id] = 1;
                }
                trackingResult["updateIds"] = allUpdates;
                trackingResult["updateIdsCount"] = allUpdates.Count;
                trackingResult["deleteIds"] = layer.ChangeTracker.GetDeletes();
            }

            JavaScriptSerializer serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
            return serializer.Serialize(trackingResult);
        }

        public void ClearDeletes(string tableId)
        {
            var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
            if (layer != null && layer.ChangeTracker != null)
            {
                // Only the deletes are cleared, and tracked updates are left as they are.
                layer.ChangeTracker.ClearDeletes();
            }
        }

        public void SetUpdates(string tableId, string updatesJSON)
        {
            var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
            if (layer != null && layer.ChangeTracker != null)
            {
                var serializer = new JavaScriptSerializer();
                // The JSON must be an array, because "as object[]" yields null for any other
                // shape, and that null is passed on to the tracker.
                object[] updates = serializer.DeserializeObject(updatesJSON) as object[];
                layer.ChangeTracker.SetUpdates(updates);
            }
        }

        public void UpdateComplete(string tableId)
        {
            var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
            if (layer != null && layer.ChangeTracker != null)
            {
                // Clears HasExternalChanges only on tracked layers, so untracked layers keep their
                // flag.
                layer.HasExternalChanges = false;
            }
        }
        #endregion Export XY Features

        public void FilterExcelTable(string tableId, string jsonObjectIds)
        {
            // Hides every data row of the table whose object id is not in the JSON array. Rows
            // already hidden stay hidden, and ClearFilter undoes the hiding.
            if (String.IsNullOrEmpty(tableId) || String.IsNullOrEmpty(jsonObjectIds)) return;

            try
            {
                object[] items = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue }.DeserializeObject(jsonObjectIds) as object[];
                if (items == null || items.Length == 0) return;
                List<int> validIds = new List<int>();
                for (int i = 0; i < items.Length; i++)
                {
                    // JavaScriptSerializer produces int for numbers that fit Int32, so this
                    // unboxing cast works for ordinary ids. Larger or fractional values cause an
                    // InvalidCastException, which the empty catch absorbs, leaving the sheet
                    // untouched.
                    validIds.Add((int)(items[i]));
                }
                Excel.Range unionRangeToHide = null;

                var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
                if (layer != null)
                {
                    if (layer.Range != null  && layer.Range.Worksheet != null)
                    {
                        // The layer's sheet is activated before rows are hidden, so the hiding is
                        // visible to the user.
                        layer.Range.Worksheet.Activate();
                    }

                    ObjectIdHelper idHelper = new ObjectIdHelper(layer);

                    var rowRange = layer.Range.Rows;
                    // When the first row holds headers it is never hidden, so the scan starts at
                    // the second row.
                    var firstValidIndex = layer.Range.UseFirstRowAsHeaders ? 2 : 1;
                    // Converts 1-based range row numbers into worksheet row numbers. For example,
                    // a table starting on sheet row 5 has an offset of 4, so range row 2 maps to
                    // sheet row 6.
                    var rowIndexOffset = rowRange.Row - 1;
                    var rows = rowRange.Count;
                    var excelRows = layer.Range.Worksheet.Rows;

                    for (var i = firstValidIndex; i <= rows; i++)
                    {
                        var objectId = idHelper.GetObjectIdForRowIndex(i);
                        if (validIds.IndexOf(objectId) == -1)
                        {
                            Excel.Range toHide = excelRows[i + rowIndexOffset];
                            if (unionRangeToHide == null)
                            {
                                unionRangeToHide = toHide;
                            }
                            else
                            {
                                // Rows to hide are accumulated into one union range, so a single
                                // Hidden assignment covers them all instead of one COM call per
                                // row.
                                unionRangeToHide = ExcelHelper.Union(unionRangeToHide, toHide);
                            }
                        }
                    }
                    if (unionRangeToHide != null)
                    {
                        unionRangeToHide.EntireRow.Hidden = true;
                    }
                    // The COM wrappers created here are released explicitly instead of waiting for
                    // garbage collection.
                    ExcelHelper.ReleaseComObject(excelRows);
                    ExcelHelper.ReleaseComObject(rowRange);
                    ExcelHelper.ReleaseComObject(unionRangeToHide);
                }
            }
            catch
            {
            }
        }

        public void ClearFilter(string tableId)
        {
            if (String.IsNullOrEmpty(tableId)) return;

            var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
            if (layer != null)
            {
                // Delegates to the layer, and an unknown or empty table id is ignored.
                layer.ClearFilter();
            }
        }

        #endregion

        public void ShowSignInDialog()
        {
            if (Map != null && Map.MapControl != null)
            {
                // Sets the map control's opacity to 1, which makes it fully opaque.
                Map.MapControl.SetOpacity(1);
            }
        }

        #region Linked Extent

        public void OnExtentChange(string extent)
        {
            // Only acts when map extents are linked. The extent is always saved as the last valid
            // linked extent, so a map opened or restored later can pick it up even when it is
            // currently the only map.
            if (MapManager != null && MapManager.AreMapExtentsLinked)
            {
                MapManager.LastValidLinkedMapExtent = extent;
                if (MapManager.Maps.Count > 1)
                {
                    Dictionary<String, object> parameters = new Dictionary<string, object>();
                    parameters["extent"] = extent;
                    foreach (var m in MapManager.Maps)
                    {
                        // The originating map and minimized maps are skipped. Skipping the
                        // originating map keeps it from being sent its own extent.
                        if (m != Map && !m.IsMapMinimized)
                        {
                            m.InvokeBridge("syncMapExtent", parameters);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the saved linked extent to this map. Only the map that currently has focus gets
        /// its page-side extent-change handler enabled.
        /// </summary>
        public void SetLinkedExtent()
        {
            if (MapManager != null && MapManager.AreMapExtentsLinked)
            {
                Dictionary<String, object> parameters = new Dictionary<string, object>();
                string lastValidExtent = MapManager.LastValidLinkedMapExtent;
                if (!String.IsNullOrEmpty(lastValidExtent))
                {
                    parameters["extent"] = lastValidExtent;
                    Map.InvokeBridge("syncMapExtent", parameters);
                }

                if (Globals.ThisAddIn.GetFocusMap() == Map)
                {
                    // The same dictionary is reused for the second bridge call, so it is cleared
                    // to drop the "extent" entry.
                    parameters.Clear();
                    parameters["IsEnabled"] = true;
                    Map.InvokeBridge("setExtentChangeHandler", parameters);
                }
            }
        }

        public void ApplyLinkedExtent()
        {
            // Runs once per restore, because IsRecentlyRestored is cleared first. Unlike
            // SetLinkedExtent, the focused map's handler is enabled here even when extents are not
            // linked.
            if (MapManager != null && Map.IsRecentlyRestored)
            {
                Map.IsRecentlyRestored = false;
                Dictionary<String, object> parameters = new Dictionary<string, object>();
                if (MapManager.AreMapExtentsLinked)
                {
                    string lastValidExtent = MapManager.LastValidLinkedMapExtent;
                    if (!String.IsNullOrEmpty(lastValidExtent))
                    {
                        parameters["extent"] = lastValidExtent;
                        Map.InvokeBridge("syncMapExtent", parameters);
                    }
                }

                if (Globals.ThisAddIn.GetFocusMap() == Map)
                {
                    parameters.Clear();
                    parameters["IsEnabled"] = true;
                    Map.InvokeBridge("setExtentChangeHandler", parameters);
                }
            }
        }

        #endregion

        public void ReloadMap()
        {
            // A reload is modelled as not started and restarting. OnMapStartup then runs again
            // once the refreshed page loads, and it skips the first-load actions because of the
            // restarting flag.
            var browser = Map.WebBrowser;
            if (browser != null)
            {
                IsAppStarted = false;
                IsAppRestarting = true;
                browser.Refresh();
            }
        }

        #region Logging

        public void Log(int eventType, string id, string data)
        {
        }

        #endregion

        #region Add Data Info

        /// <summary>
        /// Pairs the most recent metadata response with the header setting it was built for. A
        /// different header choice invalidates the cached response.
        /// </summary>
        private class AddDataItem
        {
            public TableMetadataResponse Response { get; set; }
            public bool UseFirstRowAsHeaders { get; set; }
        }

        /// <summary>
        /// A candidate data source that is not yet a map layer. RowCount and ColumnCount are
        /// strings and are only filled by GetDatasources, and LayerId is filled by SetLayerId.
        /// </summary>
        private class AddDataSource
        {
            public string Id { get; set; }
            public string Label { get; set; }
            public ExcelType ExcelType { get; set; }
            public bool FirstRowContainsHeaders { get; set; }
            public TableMetadataResponse Metadata { get; set; }
            public string LayerId { get; set; }
            public string RowCount { get; set; }
            public string ColumnCount { get; set; }
        }

        /// <summary>
        /// Rebuilds a live range wrapper for a source from its label. Pivot tables and any
        /// exception yield null. The CellRange case relies on _addDataCellRangeWorksheet, which
        /// PromptForCellRangeAddress or getDefaultDatasource must have set earlier.
        /// </summary>
        private IExcelRange CreateExcelRange(AddDataSource source)
        {
            IExcelRange range = null;
            using (var workbook = MapManager.GetWorkbook())
            {
                try
                {
                    if (source.ExcelType == ExcelType.Table)
                    {
                        var listObject = ExcelUtilities.GetTableByName(workbook.Obj, source.Label);
                        if (listObject != null)
                        {
                            range = new ExcelTable(listObject);
                        }
                    }
                    else if (source.ExcelType == ExcelType.NamedRange)
                    {
                        // For named ranges and cell ranges the header choice comes from the
                        // source, whereas an Excel table's wrapper is built from the table alone.
                        range = new ExcelCellRange(ExcelUtilities.GetNamedRangeByName(workbook, source.Label).RefersToRange, source.FirstRowContainsHeaders);
                    }
                    else if (source.ExcelType == ExcelType.CellRange)
                    {
                        range = new ExcelCellRange(_addDataCellRangeWorksheet.Range[source.Label], source.FirstRowContainsHeaders);
                    }

                    if (range != null)
                    {
                        // Column ids are assigned here because CreateAggregatedData matches fields
                        // to these columns by Id.
                        ExcelUtilities.UpdateColumnIds(range.Columns);
                    }
                }
                catch (Exception)
                {
                }
            }
            return range;
        }

        /// <summary>
        /// Checks whether range has any numeric columns that makes it a probable candidate to be aggregated
        /// i.e., type is PivotTable, there are no numeric columns or range intersects with a PivotTable.
        /// </summary>
        /// <param name="tableId"></param>
        /// <returns></returns>
        public bool CanAggregateSource(string tableId)
        {
            // An unknown source and a pivot-table source are never offered for aggregation.
            var source = AddDataSources.FirstOrDefault(s => s.Id == tableId);

            // Source not found or pivot table, no need to aggregate
            if (source == null || (source.ExcelType == ExcelType.PivotTable))
            {
                return false;
            }

            // Check if there are any numeric columns
            if ((source.Metadata != null) && (source.Metadata.fields != null))
            {
                // A source whose known fields include no Double, Single, Integer or SmallInteger
                // field cannot be aggregated. When metadata or fields are missing, this check is
                // skipped and the source is not ruled out.
                if (source.Metadata.fields.Any(x => x.FieldType == FieldType.esriFieldTypeDouble
                                                || x.FieldType == FieldType.esriFieldTypeSingle
                                                || x.FieldType == FieldType.esriFieldTypeInteger
                                                || x.FieldType == FieldType.esriFieldTypeSmallInteger) == false)
                {
                    return false;
                }
            }

            // Only named ranges and cell ranges are rebuilt and tested against pivot tables, so an
            // Excel table passes once the numeric check allows it.
            if (source.ExcelType == ExcelType.NamedRange || source.ExcelType == ExcelType.CellRange)
            {
                var range = CreateExcelRange(source);
                if (range == null)
                {
                    return false;
                }

                if (ExcelHelper.IntersectsPivotTable(range.Rows) != null)
                {
                    return false;
                }
            }

            return true;
        }

        private ColumnCollection UpdatePivotTableMetaData(RCWContainer<Microsoft.Office.Interop.Excel.PivotTable> pivotTable, TableMetadataResponse response)
        {
            using (var pivotTableRange = new RCWContainer<Excel.Range>(pivotTable.Obj.TableRange1))
            {
                using (var worksheet = new RCWContainer<Excel.Worksheet>(pivotTableRange.Obj.Worksheet))
                {
                    // Fills the response's name, type and sheet id from the pivot table's
                    // worksheet. Each COM wrapper is released by its own using block.
                    response.excelName = ExcelUtilities.PivotTableName(pivotTable, worksheet.Obj.Name);
                    response.excelType = ExcelType.PivotTable;
                    response.esriSheetId = ExcelHelper.GetEsriSheetId(worksheet.Obj);
                }
            }

            // identify columns and update metadata
            ColumnCollection allColumns = new ColumnCollection();
            // Regenerates the pivot's current layout, and allColumns is filled with its columns as
            // a side effect.
            var range = ExcelHelper.GeneratePivotTableRange(pivotTable.Obj, allColumns);
            // The field list is rebuilt only when the column count differs from the fields already
            // in the response. A pivot whose layout changed but whose column count stayed the same
            // keeps its existing fields.
            if (allColumns.Count != response.fields.Count)
            {
                // number of columns change due to rearrangement of row/column
                // set the field metadata
                response.fields.Clear();
                ExcelUtilities.UpdateColumnIds(allColumns);
                foreach (var c in allColumns)
                {
                    // Each column's display format is read from its column in the pivot range and
                    // parsed, and the field's formatting is then derived from that format.
                    c.StringFormat = ExcelStringFormatConverter.ParseFormat(ExcelHelper.GetExcelFormatFromColumn(range.Rows.Columns[c.Index].EntireColumn, range.Row));
                    var field = new FieldInfo()
                    {
                        name = c.Id,
                        alias = c.Name,
                        FieldType = ExcelUtilities.GetFieldType(range.Rows.Columns[c.Index])
                    };
                    field.format = ExcelUtilities.GetFieldFormatting(field.FieldType, c.StringFormat);
                    response.fields.Add(field);
                }
                // The objectId field is appended after the data fields and set as the id field.
                AddObjectIdField(response);
            }
            ExcelHelper.ReleaseComObject(range);

            return allColumns;
        }

        /// <summary>
        /// Takes a JSON request naming a source, exactly one lookup field and at least one
        /// attribute with an operation. It builds a pivot table grouped on the lookup field,
        /// registers the pivot as a new source, and returns the request with ids remapped to the
        /// pivot's columns. It returns null whenever a precondition fails.
        /// </summary>
        public string CreateAggregatedData(string aggregation)
        {
            var serializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
            var json = serializer.DeserializeObject(aggregation) as Dictionary<string, object>;
            if (json.ContainsKey("source"))
            {
                // JSON arrays deserialize to object[], so "as Array" accepts them. More than one
                // lookup field is rejected.
                var lookupFields = json.ContainsKey("lookupFields") ? json["lookupFields"] as Array : null;
                if (lookupFields == null || lookupFields.Length != 1) return null;
                var attributes = json.ContainsKey("attributes") ? json["attributes"] as Array : null;
                if (attributes == null || attributes.Length == 0) return null;

                var jsonSource = json["source"] as Dictionary<string, object>;
                if (jsonSource == null) return null;
                var tableId = jsonSource["id"] as string;
                if (tableId == null) return null;
                var source = AddDataSources.FirstOrDefault(s => s.Id == tableId);
                if (source == null) return null;

                var range = CreateExcelRange(source);
                if (range == null) return null;

                var rangeColumns = ((IRange)range).Columns;

                var visibleColumns = new ColumnCollection();
                // Request fields are matched to range columns by column Id, which CreateExcelRange
                // assigned. Unknown ids are skipped.
                foreach (var e in lookupFields)
                {
                    var lookupField = e as IDictionary<string, object>;
                    var fieldName = lookupField["outField"] as string;
                    var column = rangeColumns.FirstOrDefault(x => x.Id == fieldName);
                    if (column != null)
                    {
                        visibleColumns.Add(column);
                    }
                }
                foreach (var e in attributes)
                {
                    var attribute = e as IDictionary<string, object>;
                    var fieldName = attribute["field"] as string;
                    var op = attribute["operation"] as string;
                    var column = rangeColumns.FirstOrDefault(x => x.Id == fieldName);
                    if (column != null)
                    {
                        // Only "sum", "average" and "count" set the aggregation type. Any other
                        // operation leaves the column's type unchanged but still flags it as
                        // aggregated.
                        if (op == "sum")
                        {
                            column.AggregationType = AggregationOperation.Sum;
                        }
                        else if (op == "average")
                        {
                            column.AggregationType = AggregationOperation.Average;
                        }
                        else if (op == "count")
                        {
                            column.AggregationType = AggregationOperation.Count;
                        }
                        column.HasAggregation = true;
                    }
                }

                // The pivot is built only when the lookup field matched a real column, and
                // otherwise the method falls through to null.
                if (visibleColumns.Count > 0)
                {
                    using (var workbook = MapManager.GetWorkbook())
                    using (var pivotTable = new RCWContainer<Excel.PivotTable>(ExcelHelper.AddPivotTable(workbook, range, visibleColumns)))
                    {
                        // The new source gets a fresh id in the GUID "N" format, which is 32 hex
                        // digits without dashes.
                        TableMetadataResponse newTable = new TableMetadataResponse()
                        {
                            id = System.Guid.NewGuid().ToString("N")
                        };
                        var allColumns = UpdatePivotTableMetaData(pivotTable, newTable);

                        var newSource = new AddDataSource()
                        {
                            Label = newTable.excelName,
                            Id = newTable.id,
                            ExcelType = ExcelType.PivotTable,
                            Metadata = newTable
                        };

                        // Registering the pivot lets later calls such as GetTableFields,
                        // QueryLayer and GetFeatureCount find it by the returned id.
                        AddDataSources.Add(newSource);

                        var ret = new Dictionary<string, object>();
                        // The incoming source object is edited in place, so the response carries
                        // the pivot's id and label in place of the original table's.
                        jsonSource["id"] = newSource.Id;
                        jsonSource["label"] = newSource.Label;

                        //update source 'sourceName' 'outField'
                        ret["source"] = jsonSource;

                        // The lookup field's outField is translated from the source column's id to
                        // the pivot column with the same Name. For example, a source column named
                        // "Region" maps to whichever pivot column is named "Region".
                        var lookupField = lookupFields.GetValue(0) as IDictionary<string, object>;
                        var lookupColName = lookupField["outField"] as string;
                        var lookupCol = rangeColumns.FirstOrDefault(x => x.Id == lookupColName);
                        var lookupField2 = allColumns.FirstOrDefault(x => x.Name == lookupCol.Name);
                        lookupField["outField"] = lookupField2.Id;

                        ret["lookupFields"] = lookupFields;

                        //update style-field 'name'
                        var styleField = json.ContainsKey("styleField") ? json["styleField"] as Dictionary<string, object> : null;
                        if (styleField != null)
                        {
                            var styleFiledName = styleField["name"] as string;
                            var column = rangeColumns.FirstOrDefault(x => x.Id == styleFiledName);
                            // GetPivotData is called with the style column's name, and
                            // Type.Missing fills its remaining optional arguments. The returned
                            // cell's PivotField caption names the pivot column that holds that
                            // aggregate.
                            var styleFieldData = pivotTable.Obj.GetPivotData(column.Name, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                            Excel.PivotField styleFieldRange = styleFieldData.PivotField;
                            string newColumnName = styleFieldRange.Caption;
                            // Both COM objects are released once the caption has been read.
                            ExcelHelper.ReleaseComObject(styleFieldData);
                            ExcelHelper.ReleaseComObject(styleFieldRange);
                            var newColumn = allColumns.FirstOrDefault(x => x.Name == newColumnName);
                            // The style field's name and alias are rewritten to the pivot column
                            // whose Name equals that caption.
                            styleField["name"] = newColumn.Id;
                            styleField["alias"] = newColumn.Alias;
                            ret["styleField"] = styleField;
                        }

                        //update outFields
                        var count = allColumns.Count;
                        // Counts the columns that are already referenced: the lookup column, plus
                        // the style column when present. Extra outFields are sent only when the
                        // pivot has more columns than that.
                        var numberOfColumsIncluded = 1;
                        if (styleField != null)
                        {
                            ++numberOfColumsIncluded;
                        }
                        if (count > numberOfColumsIncluded)
                        {
                            var outFields = new List<string>();
                            foreach (var col in allColumns)
                            {
                                //if popup's source not equal to col, or style-field not equal to col
                                if (!string.Equals(col.Id, lookupCol.Id))
                                {
                                    // A pivot column is listed as an out field unless its Id
                                    // equals lookupCol.Id or the style field's remapped name.
                                    if (styleField == null || !object.Equals(col.Id, styleField["name"]))
                                    {
                                        outFields.Add(col.Id);
                                    }
                                }
                            }
                            if (outFields.Count > 0)
                            {
                                ret["outFields"] = outFields.ToArray();
                            }
                        }

                        // construct the result
                        return serializer.Serialize(ret);
                    }
                }
            }
            // Reached when the request has no "source" or none of its lookup fields matched a
            // column.
            return null;
        }

        public string CreateDataSource(string type, string label, bool firstRowContainsHeaders)
        {
            // The type string is parsed case-insensitively, so "table" and "Table" both work. A
            // name that is not an ExcelType member makes Enum.Parse throw to the caller.
            var source = new AddDataSource()
            {
                Label = label,
                Id = System.Guid.NewGuid().ToString("N"),
                ExcelType = (ExcelType)Enum.Parse(typeof(ExcelType), type, true),
                FirstRowContainsHeaders = firstRowContainsHeaders
            };
            AddDataSources.Add(source);

            // The returned id is what the page passes back to GetTableFields, SetLayerId and
            // OnLayerAdded.
            return source.Id;
        }

        public string GetTableList(bool asSelectHTML)
        {
            using (var workbook = MapManager.GetWorkbook())
            {
                // Emits an HTML select or a JSON-style array of names. For example, tables A and B
                // give ["A","B"] or <select><option value="A">A</option><option
                // value="B">B</option></select>.
                var tables = ExcelUtilities.GetTablesAndNamedRanges(workbook);
                //Write out the all the Excel tables as an HTML list of tables
                var sb = new StringBuilder(asSelectHTML ? "<select>" : "[");
                // Used to place commas only between array items. The HTML form needs no separator.
                var firstPass = true;
                foreach (var t in tables)
                {
                    if (asSelectHTML)
                    {
                        sb.AppendFormat("<option value=\"{0}\">{0}</option>",t);
                    }
                    else 
                    {
                        if (!firstPass)
                        {
                            sb.Append(",");
                        }
                        sb.AppendFormat("\"{0}\"", t);
                        firstPass = false;
                    }
                }
                sb.Append(asSelectHTML ? "</select>" : "]");
                return sb.ToString();
            }
        }

        public string GetDatasources()
        {
            // Discovery runs only while the list is empty, so sources registered earlier suppress
            // it until ClearSources empties the list. Discovery adds Excel tables and pivot tables
            // but not named ranges.
            if (AddDataSources.Count == 0)
            {
                using (var workbook = MapManager.GetWorkbook())
                {
                    var excelWorkbook = workbook.Obj;

                    var tables = ExcelUtilities.GetTables(excelWorkbook);
                    foreach (var t in tables)
                    {
                        var listObject = ExcelUtilities.GetTableByName(excelWorkbook, t);
                        var rowCount = listObject.Range.Rows.Count;

                        // handle case where Excel has been scrolled down passed max rows,
                        // ie, the Range is actually the full first 1M rows
                        // get the longer scrollable range to get the actual row count
                        if ((rowCount > 1048576) && (listObject.Range.Worksheet != null) && (listObject.Range.Worksheet.UsedRange != null))
                        {
                            rowCount = listObject.Range.Worksheet.UsedRange.Rows.Count;
                        }
                        var source = new AddDataSource()
                        {
                            Label = t,
                            Id = System.Guid.NewGuid().ToString("N"),
                            ExcelType = ExcelType.Table,
                            RowCount = rowCount.ToString(),
                            ColumnCount = listObject.Range.Columns.Count.ToString()
                        };
                        AddDataSources.Add(source);
                    }

                    var names = ExcelUtilities.GetPivotTables(excelWorkbook);
                    foreach (var n in names)
                    {
                        // Each pivot table wrapper is disposed after its counts are read, and Obj
                        // is null when the name no longer resolves.
                        using (var pivotTable = ExcelUtilities.GetPivotTableByName(excelWorkbook, n))
                        {
                            if (pivotTable.Obj != null)
                            {
                                var source = new AddDataSource()
                                {
                                    Label = n,
                                    Id = System.Guid.NewGuid().ToString("N"),
                                    ExcelType = ExcelType.PivotTable,
                                    RowCount = pivotTable.Obj.TableRange1.Rows.Count.ToString(),
                                    ColumnCount = pivotTable.Obj.TableRange1.Columns.Count.ToString()
                                };
                                AddDataSources.Add(source);
                            }
                        }
                    }
                }
            }

            var list = new List<Object>();
            foreach (var a in AddDataSources)
            {
                // Sources registered through CreateDataSource or CreateAggregatedData have null
                // row and column counts, which serialize as null.
                list.Add(new { id = a.Id, label = a.Label, excelType = Enum.GetName(typeof (ExcelType), a.ExcelType), rowCount = a.RowCount, columnCount = a.ColumnCount });
            }

            JavaScriptSerializer serializer = new JavaScriptSerializer();
            serializer.MaxJsonLength = Int32.MaxValue;
            return serializer.Serialize(list);
        } 

        public string GetTables()
        {
            // Lists existing map layers first, with the table id as id and the page-side layer id
            // as label, followed by all pending add-data sources.
            List<Object> names = new List<object>();
            if (Map != null)
            {
                foreach (var item in Map.Layers)
                {
                    names.Add(new
                    {
                        id = item.TableId,
                        label = item.LayerId,
                        excelType = Enum.GetName(typeof (ExcelType), item.ExcelType)
                    });
                }
            }

            foreach (var a in AddDataSources)
            {
                names.Add(new { id = a.Id, label = a.Label, excelType = Enum.GetName(typeof(ExcelType), a.ExcelType) });
            }

            JavaScriptSerializer serializer = new JavaScriptSerializer();
            serializer.MaxJsonLength = Int32.MaxValue;
            return serializer.Serialize(names);
        }

        /// <summary>
        /// failure: status = "failed" 
        /// success: status = "succeeded"
        /// </summary>
        /// <param name="tableId"></param>
        /// <returns></returns>
        public string GetTableFields(string tableId)
        {
            // Tries three places in order: a registered source, where metadata is computed on
            // first use; the cached add-data item, matched by id or label; and finally an existing
            // map layer, whose fields are rebuilt from its columns.
            try
            {
                var source = AddDataSources.FirstOrDefault(s => s.Id == tableId);

                if (source != null)
                {
                    if (source.Metadata == null)
                    {
                        if (source.ExcelType == ExcelType.CellRange)
                        {
                            // Cell-range labels are addresses resolved on
                            // _addDataCellRangeWorksheet, so a prompt or default-range call must
                            // have set that worksheet first.
                            var cellRange = new ExcelCellRange(_addDataCellRangeWorksheet.Range[source.Label], source.FirstRowContainsHeaders);
                            GetCellRangeMetadata(cellRange, source.Id);
                        }
                        else
                        {
                            // The JSON returned by GetTableMetadata is discarded. What matters is
                            // that a successful call replaces _currentAddDataItem, which is read
                            // just below.
                            GetTableMetadata(source.Label, source.ExcelType, source.FirstRowContainsHeaders);
                        }

                        // cache the metadata
                        if (_currentAddDataItem != null && _currentAddDataItem.Response != null && _currentAddDataItem.Response.label == source.Label)
                        {
                            _currentAddDataItem.Response.id = source.Id;
                            // The cached response's id is rewritten to the source's id before it
                            // is stored, so later lookups by source id, including QueryLayer's id
                            // check, match.
                            source.Metadata = _currentAddDataItem.Response;
                        }
                    }

                    // Metadata that has no fields is reported as failed.
                    if (source.Metadata != null && source.Metadata.fields != null && source.Metadata.fields.Count > 0)
                    {
                        // clone for serialization
                        var response = new TableFieldsResponse();
                        response.status = "succeeded";
                        response.fields.AddRange(source.Metadata.fields);
                        var memStream = new System.IO.MemoryStream();
                        // DataContractJsonSerializer is used here rather than
                        // JavaScriptSerializer, so the JSON shape follows the response type's data
                        // contract. The stream is rewound before it is read back.
                        var serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(TableFieldsResponse));
                        serializer.WriteObject(memStream, response);
                        memStream.Position = 0;
                        return new StreamReader(memStream).ReadToEnd();
                    }

                    return "{\"status\":\"failed\"}";
                }
                else  // not found in add data sources ... try current add data item
                {
                    TableMetadataResponse metaData = null;
                    if (_currentAddDataItem != null)
                    {
                        // The cached item matches either its id or its label, since callers may
                        // pass either.
                        if (_currentAddDataItem.Response.id == tableId || _currentAddDataItem.Response.label == tableId)
                        {
                            metaData = _currentAddDataItem.Response;
                        }
                    }
                    if (metaData != null)
                    {
                        // clone for serialization
                        var response = new TableFieldsResponse();
                        response.status = "succeeded";
                        response.fields.AddRange(metaData.fields);
                        var memStream = new System.IO.MemoryStream();
                        var serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(TableFieldsResponse));
                        serializer.WriteObject(memStream, response);
                        memStream.Position = 0;
                        return new StreamReader(memStream).ReadToEnd();
                    }
                    else // layer might have been added in presistence or a new layer
                    {
                        // not found ... check layers in current map ... MRU might cause layer to be in this state
                        if (Map != null)
                        {
                            var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
                            if (layer != null)
                            {
                                var response = new TableFieldsResponse();
                                response.status = "succeeded";

                                int fieldIndex = 0;
                                // Field types are inferred from each column's data. The column
                                // number is 1-based, and the header flag tells the inference
                                // whether to skip the first row.
                                while (fieldIndex < layer.Range.Columns.Count)
                                {
                                    var column = layer.Range.Columns[fieldIndex];
                                    var field = new FieldInfo()
                                    {
                                        FieldType = ExcelUtilities.GetFieldType(layer.Range.Rows, fieldIndex + 1, layer.Range.UseFirstRowAsHeaders),
                                        name = column.Id,
                                        alias = column.Name
                                    };
                                    field.format = ExcelUtilities.GetFieldFormatting(field.FieldType, column.StringFormat);
                                    response.fields.Add(field);
                                    ++fieldIndex;
                                }
                                // objectId is always appended. EXCEL_ID is added only for
                                // change-tracked layers, matching the field that EnableGlobalIds
                                // adds.
                                response.fields.Add(CreateObjectIdField());
                                if (layer.ChangeTracker != null)
                                {
                                    response.fields.Add(CreateGlobalIdField());
                                }
                                var memStream = new System.IO.MemoryStream();
                                var serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(TableFieldsResponse));
                                serializer.WriteObject(memStream, response);
                                memStream.Position = 0;
                                return new StreamReader(memStream).ReadToEnd();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // Reached when nothing matched or when any step threw an exception.
            return "{\"status\":\"failed\"}";
        }

        /// <summary>
        /// Builds field metadata for a table, pivot table or named range, and caches it with the
        /// header choice it was built for. A call whose tableName equals the cached id and whose
        /// header flag is unchanged returns the cached response.
        /// </summary>
        public string GetTableMetadata(string tableName, ExcelType excelType, bool useFirstRowAsHeaders)
        {
            try
            {
                bool succeeded = false;
                TableMetadataResponse response = null;

                using (var workbook = MapManager.GetWorkbook())
                {
                    string currentTableId = null;

                    // look into currently cached meta data
                    if (_currentAddDataItem != null && _currentAddDataItem.Response.id == tableName)
                    {
                        // When only the header choice changed, the cached id is kept. A cell range
                        // is rebuilt directly with the new header choice, and other types fall
                        // through to a fresh lookup by their label.
                        if (_currentAddDataItem.UseFirstRowAsHeaders == useFirstRowAsHeaders) // if the user changed first row as header
                        {
                            response = _currentAddDataItem.Response;
                            succeeded = true;
                        }
                        else
                        {
                            currentTableId = _currentAddDataItem.Response.id;

                            // for pre-discovered tables don't change use first row as header
                            if (_currentAddDataItem.Response.excelType == ExcelType.CellRange)
                            {
                                // The cell range is found again through the cached sheet id and
                                // address, and the result keeps the cached id.
                                using (var worksheet = Utility.GetExcelWorksheet(_currentAddDataItem.Response.esriSheetId, MapManager.WorkbookId))
                                {
                                    var cellRange = new ExcelCellRange(worksheet.Obj.Range[_currentAddDataItem.Response.excelName], useFirstRowAsHeaders);
                                    return GetCellRangeMetadata(cellRange, currentTableId);
                                }
                            }
                            else
                            {
                                tableName = _currentAddDataItem.Response.label;
                            }
                        }
                    }

                    if (response == null) // can't use cached value
                    {
                        response = new TableMetadataResponse();
                        response.label = tableName;
                        // A reused id keeps the page's references valid. Otherwise a new GUID "N"
                        // id is generated.
                        response.id = (String.IsNullOrEmpty(currentTableId)? System.Guid.NewGuid().ToString("N") : currentTableId);

                        // look for it as a table
                        var listObject = ExcelUtilities.GetTableByName(workbook.Obj, tableName);
                        if (listObject != null)
                        {
                            var table = new ExcelTable(listObject);
                            if (table != null)
                            {
                                response.excelType = ExcelType.Table;
                                response.esriSheetId = ExcelHelper.GetEsriSheetId(listObject.Range.Worksheet);
                                response.excelName = listObject.Name;

                                ExcelUtilities.UpdateColumnIds(table.Columns);

                                // The loop condition stops at index 1024, so at most 1025 columns
                                // become fields (indices 0 through 1024).
                                for (int i = 0; i < table.Columns.Count && i <= 1024; ++i)
                                {
                                    var column = table.Columns[i];
                                    // The wrapper's Columns collection is 0-based while
                                    // ListColumns is 1-based COM, so the two are offset by one.
                                    var listColumn = listObject.ListColumns[i + 1];
                                    var field = new FieldInfo()
                                    {
                                        name = column.Id,
                                        alias = column.Name,
                                        FieldType = ExcelUtilities.GetFieldType(listColumn.Range)
                                    };
                                    field.format = ExcelUtilities.GetFieldFormatting(field.FieldType, column.StringFormat);
                                    response.fields.Add(field);
                                }
                                AddObjectIdField(response);
                                succeeded = true;
                            }
                        }
                        else
                        {
                            if (excelType == ExcelType.PivotTable)
                            {
                                using (var pivotTable = ExcelUtilities.GetPivotTableByName(workbook.Obj, tableName))
                                {
                                    if (pivotTable.Obj != null)
                                    {
                                        UpdatePivotTableMetaData(pivotTable, response);
                                        succeeded = true;
                                    }
                                }
                            }
                            else
                            {
                                var namedRange = ExcelUtilities.GetNamedRangeByName(workbook, tableName);
                                if (namedRange != null)
                                {
                                    var range = new ExcelNamedRange(namedRange);
                                    if (range != null)
                                    {
                                        range.UseFirstRowAsHeaders = useFirstRowAsHeaders;
                                        // Named ranges report firstRowCouldContainHeaders as
                                        // false, even though useFirstRowAsHeaders is applied to
                                        // the range.
                                        response.firstRowCouldContainHeaders = false;
                                        response.excelType = ExcelType.NamedRange;
                                        response.esriSheetId = ExcelHelper.GetEsriSheetId(range.Worksheet);
                                        response.excelName = range.Name;

                                        ExcelUtilities.UpdateColumnIds(range.Columns);

                                        for (int i = 0; i < range.Columns.Count; ++i)
                                        {
                                            var column = range.Columns[i];

                                            // Columns[i + 1] is the 1-based COM column of the data
                                            // rows, and field type inference reads it.
                                            var rangeRow = range.Rows.Columns[i + 1] as Excel.Range;

                                            var field = new FieldInfo()
                                            {
                                                name = column.Id,
                                                alias = column.Name,
                                                FieldType = ExcelUtilities.GetFieldType(rangeRow)
                                            };

                                            field.format = ExcelUtilities.GetFieldFormatting(field.FieldType, column.StringFormat);
                                            response.fields.Add(field);
                                        }
                                        AddObjectIdField(response);
                                        succeeded = true;
                                    }
                                }
                            }
                        }
                    }

                    if (succeeded)
                    {
                        // The cache is replaced only on success, so a failed lookup leaves the
                        // previous item in place.
                        _currentAddDataItem = new AddDataItem()
                                                  {
                                                      Response = response,
                                                      UseFirstRowAsHeaders = useFirstRowAsHeaders
                                                  };

                        response.status = "succeeded";
                        var memStream = new System.IO.MemoryStream();
                        var serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(TableMetadataResponse));
                        serializer.WriteObject(memStream, response);
                        memStream.Position = 0;
                        return new StreamReader(memStream).ReadToEnd();
                    }
                }
            }
            catch
            {
            }
            return "{\"status\":\"failed\"}";
        }

        static void AddObjectIdField(TableMetadataResponse response)
        {
            // The id field is always named "objectId", the attribute key that Update and the row
            // helpers rely on.
            response.fields.Add(
                CreateObjectIdField());
            response.idField = "objectId";
        }

        static FieldInfo CreateObjectIdField()
        {
            // Non-editable OID field whose name and alias are both "objectId".
            return new FieldInfo()
            {
                FieldType = FieldType.esriFieldTypeOID,
                name = "objectId",
                alias = "objectId",
                editable = false
            };
        }

        FieldInfo CreateGlobalIdField()
        {
            // The GUID field "EXCEL_ID" is named by GetChanges as the global id, and
            // UpdateSourceOnDataChange skips it when writing.
            return new FieldInfo()
            {
                FieldType = FieldType.esriFieldTypeGUID,
                name = "EXCEL_ID",
                alias = "EXCEL_ID",
                editable = false
            };
        }

        bool IsCurrentDataItem(string tableName, bool useFirstRowAsHeaders)
        {
            return (_currentAddDataItem != null && _currentAddDataItem.Response.id == tableName && _currentAddDataItem.UseFirstRowAsHeaders == useFirstRowAsHeaders);
        }

        #region Query for a Layer

        FieldType ConvertFieldType(Field.FieldType fieldType)
        {
            switch (fieldType)
            {
                //Blob      = 8,
                //Date      = 5,
                //Double    = 2,
                //Geometry  = 6,
                //GlobalID  = 9,
                //GUID      = 11,
                //Integer   = 0,
                //OID       = 7,
                //Raster,   = 10
                //Single    = 3,
                //SmallInteger = 1,
                //String    = 4,
                //XML       = 12,
                //Unknown   = 13,
                case Field.FieldType.Blob:
                    return FieldType.esriFieldTypeBlob;
                case Field.FieldType.Date:
                    return FieldType.esriFieldTypeDate;
                case Field.FieldType.Double:
                    return FieldType.esriFieldTypeDouble;
                case Field.FieldType.Geometry:
                    return FieldType.esriFieldTypeGeometry;
                case Field.FieldType.GlobalID:
                    return FieldType.esriFieldTypeGlobalID;
                case Field.FieldType.GUID:
                    return FieldType.esriFieldTypeGUID;
                case Field.FieldType.Integer:
                    return FieldType.esriFieldTypeInteger;
                case Field.FieldType.OID:
                    return FieldType.esriFieldTypeOID;
                case Field.FieldType.Raster:
                    return FieldType.esriFieldTypeRaster;
                case Field.FieldType.Single:
                    return FieldType.esriFieldTypeSingle;
                case Field.FieldType.SmallInteger:
                    return FieldType.esriFieldTypeSmallInteger;
                case Field.FieldType.String:
                    return FieldType.esriFieldTypeString;
                case Field.FieldType.XML:
                    return FieldType.esriFieldTypeXML;
                case Field.FieldType.Unknown:
                default:
                    return FieldType.esriFieldTypeUnknown;
            }
        }

        /// <summary>
        /// Given a layer query the feature service.
        /// </summary>
        /// <param name="tableId"></param>
        /// <param name="queryJSON"></param>
        /// <returns></returns>
        public string QueryLayer(string tableId, string queryJSON)
        {
            // A map layer is used only when it exists and is query-ready. Otherwise a temporary
            // layer is built from a registered source's metadata or from the cached add-data item,
            // and it is disposed in finally.
            bool isTempLayer = false;
            EMFLayerBase dataLayer = null;
            try
            {
                dataLayer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
                TableMetadataResponse tableMetadata = null;
                if (dataLayer == null || !dataLayer.IsQueryReady)
                {
                    AddDataSource source = AddDataSources.FirstOrDefault(s => s.Id == tableId);

                    bool firstRowContainsHeaders = false;
                    if (source != null)
                    {
                        tableMetadata = source.Metadata;
                        firstRowContainsHeaders = source.FirstRowContainsHeaders;
                    }
                    else if (_currentAddDataItem != null)
                    {
                        tableMetadata = _currentAddDataItem.Response;
                        firstRowContainsHeaders = _currentAddDataItem.UseFirstRowAsHeaders;
                    }

                    // The metadata's id must equal the requested table id, so a cached item that
                    // belongs to a different table is never queried by mistake.
                    if (tableMetadata != null && tableMetadata.id == tableId)
                    {
                        dataLayer = LayerBroker.CreateLayer(Map, tableMetadata, firstRowContainsHeaders);
                        isTempLayer = true;
                    }
                }
                
                if (dataLayer != null)
                {
                    var serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
                    // The query JSON is deserialized into a request object, and the result is
                    // wrapped in a "succeeded" response serialized by its own ToJson.
                    QueryLayerRequest query = serializer.Deserialize<QueryLayerRequest>(queryJSON);
                    var response = new QueryLayerResponse(dataLayer.Query(query, true), "succeeded");
                    return response.ToJson();
                }
            }
            catch
            {
            }
            finally
            {
                // Only temporary layers are disposed, and this happens even after the successful
                // return above because it is in finally.
                if (isTempLayer && dataLayer != null)
                {
                    dataLayer.Dispose();
                }
            }
            return "{\"status\":\"failed\"}";
        }

        #endregion

        #region Updates

        public bool IsLayerReadyForUpdates(string tableId)
        {
            var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
            // Ready means the layer exists, has a features table, and that table reports itself
            // ready for updates.
            return (layer != null && layer.FeaturesTable != null && layer.FeaturesTable.IsReadyForUpdates);
        }

        /// <summary>
        /// Static, so the lock is shared by every helper instance and updates from different maps
        /// run one at a time.
        /// </summary>
        static Object updateLock = new Object();

        /// <summary>
        /// Updates reference in the given featuresTable.
        /// 
        /// The selective edit service does the following:
        ///
        /// Update Each Column in Excel Table
        /// Update Each Column in Identify Table if the from and to string are not exact matches.
        /// 
        /// </summary>
        /// <param name="tableId"></param>
        /// <param name="featuresJSON"></param>
        public bool Update(string tableId, string featuresJSON)
        {
            // Writes feature attributes and shapes from a FeatureSet JSON back into the layer's
            // worksheet rows. It returns true whenever the table id names a map layer, even if
            // deserialization gives null or a later step throws, and false only for an unknown
            // table.
            EMFLayerBase layer = null;
            var succeeded = false;

            layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
            if (layer != null)
            {
                var response = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue }.Deserialize<FeatureSet>(featuresJSON);
                if (response != null)
                {
                    // Get the row and column range to determine the end points for unhiding
                    var rows = layer.Range.Rows.Count;
                    // Converts worksheet rows to range rows, because row indexes from the object
                    // id helper are worksheet rows.
                    var rowIndexOffset = layer.Range.Rows.Row - 1;

                    ObjectIdHelper idHelper = new ObjectIdHelper(layer);
                    List<UpdateShape> geometriesToUpdate = new List<UpdateShape>();
                    // Maps each attribute name to its 1-based column inside the range.
                    // UpdateSourceOnDataChange fills it, and UpdateIntersectedLayers later uses it
                    // to find the columns that changed.
                    var attributeMapCache = new Dictionary<string, int>();
                    var fieldTypes = layer.GetAllFieldsType();
                    var hiddenColumnIndex = new List<int>();

                    lock (updateLock)
                    {
                        try
                        {
                            // Setting this flag improves the performance of row copy and paste
                            // Without this flag set, the copy and paste operation takes about 7 seconds for 200x5 range
                            // After setting this flag, the copy and paste operation takes about 1.5 seconds
                            ExcelHelper.EnableDisableApplicationEvents(false);
                            // Events, interaction and screen updating are switched off for the
                            // batch and switched back on in finally, in reverse order.
                            ExcelHelper.EnableDisableInteraction(false);
                            ExcelHelper.EnableDisableScreenUpdating(false);
                            // Unhide the columns prior to updates.
                            // Perf: ranges are much faster than cells so the loop below will be pretty fast.
                            // We need the index to revert back to original hidden state.
                            for (int i = 1; i <= layer.Range.Columns.Count; i++)
                            {
                                // Cells[1, i] is the range's first row in column i. Hidden columns
                                // are recorded so finally can hide them again after the writes.
                                Excel.Range firstRow = layer.Range.Rows.Cells[1, i];
                                // Unhide only if it's a hidden column
                                if(firstRow.EntireColumn.Hidden == true)
                                {
                                    hiddenColumnIndex.Add(i);
                                    firstRow.EntireColumn.Hidden = false;
                                }
                            }

                            bool attributeDataChanges = false;
                            // Checking only stops in two cases. If any feature carries just an
                            // objectId, checking stops for it and all later features. Otherwise
                            // the first located row is compared and decides the rest: a change
                            // there makes later rows be written unconditionally, and no change
                            // means later rows are skipped.
                            bool bCheckForNewData = true;

                            GlobalIdHelper gidHelper = null;

                            if (layer.FeaturesTable.HasGlobalIds)
                            {
                                gidHelper = new GlobalIdHelper(layer);
                            }

                            foreach (var item in response.features)
                            {
                                if(item.attributes.ContainsKey("objectId"))
                                {
                                    // The attribute value is unboxed as int, which matches
                                    // JavaScriptSerializer's type for ids that fit Int32.
                                    int objectId = (int)item.attributes["objectId"];
                                    if (bCheckForNewData && item.attributes.Count == 1)
                                    {
                                        bCheckForNewData = false;
                                    }

                                    if (bCheckForNewData)
                                    {
                                        // -1 means the object id has no row, and that feature's
                                        // attributes are skipped. Its shape can still be collected
                                        // below.
                                        int rowIndex = idHelper.GetRowIndexFromObjectId(objectId);
                                        if (rowIndex != -1)
                                        {
                                            var bRet = UpdateSourceOnDataChange(layer, objectId, rowIndexOffset, attributeMapCache, fieldTypes, item, rowIndex, !attributeDataChanges, gidHelper);
                                            
                                            if (!attributeDataChanges)
                                            {
                                                attributeDataChanges = true;
                                                // The first processed row's result decides whether
                                                // later features are examined at all. For example,
                                                // with features A (unchanged) and B (changed), A is
                                                // compared, nothing is written, and B is never
                                                // visited.
                                                bCheckForNewData = bRet;
                                            }
                                        }
                                    }

                                    // Shapes are collected only for layers that store shapes and
                                    // only when the feature carries geometry JSON.
                                    if (layer.StoreShapes && !String.IsNullOrEmpty(item.geometryJSON))
                                    {
                                        geometriesToUpdate.Add(new UpdateShape()
                                        {
                                            GeometryJSON = item.geometryJSON,
                                            ObjectId = objectId
                                        });
                                    }
                                }
                            }

                            if (gidHelper != null)
                            {
                                // The global id helper is disposed once all rows are processed.
                                gidHelper.Dispose();
                            }

                            //Chunk geometry updates so we don't hold the multigeometry lock for too long.
                            if (geometriesToUpdate.Count > 0)
                            {
                                // All collected shapes are written to the features table in a
                                // single call.
                                layer.FeaturesTable.WriteGraphicsToFeaturesTable(geometriesToUpdate);
                            }

                            // For a live layer, the XY data might need to be updated. For that to occur we need to
                            // rehash the hash cells for any row that has a new attribute value. 
                            if (attributeDataChanges)
                            {
                                // Each layer that overlaps this one's cells has its hash column
                                // rebuilt after attribute writes.
                                var intersectingLayers = ExcelHelper.GetIntersectedLayers(layer);
                                foreach (var intersectingLayer in intersectingLayers)
                                {
                                    intersectingLayer.FeaturesTable.PopulateHashColumn();
                                }
                            }
                        }
                        catch
                        {
                        }
                        finally
                        {
                            // We finish with the columns that had no visible rows to the state they were in.
                            foreach (var index in hiddenColumnIndex)
                            {
                                // Restores the hidden state recorded earlier, even when an update
                                // step threw.
                                layer.Range.Rows.Cells[1, index].EntireColumn.Hidden = true;
                            }
                            // Runs even when an update step threw, so other layers over the
                            // changed columns are still refreshed.
                            UpdateIntersectedLayers(layer, attributeMapCache);

                            ExcelHelper.EnableDisableScreenUpdating(true);
                            ExcelHelper.EnableDisableInteraction(true);
                            ExcelHelper.EnableDisableApplicationEvents(true);
                        }
                    }
                }

                // Set whenever the layer was found, independent of what happened inside the lock.
                succeeded = true;
            }
            return succeeded;
        }

        /// <summary>
        /// Wipe out any other map but current map's dependency to reduce chance of deadlock
        /// </summary>
        /// <param name="updatedLayer"></param>
        /// <param name="attrColumnMap"></param>
        private void UpdateIntersectedLayers(EMFLayerBase updatedLayer, Dictionary<string, int> attrColumnMap)
        {
            // Builds the union of the data-row columns that Update wrote, using the range indexes
            // cached in attrColumnMap. It then asks the page to refresh every other non-pivot
            // layer on the same sheet whose rows intersect that union.
            Excel.Range unionIntersectRange = null;

            using (var rcwReleasingList = new RCWReleasingList())
            {
                foreach (var item in attrColumnMap)
                {
                    var intersectCell = updatedLayer.Range.Rows.Columns[item.Value] as Excel.Range;
                    if (intersectCell != null)
                    {
                        unionIntersectRange = ExcelHelper.Union(unionIntersectRange, intersectCell);
                        // Each per-column range is tracked so the releasing list frees it when the
                        // using block ends.
                        rcwReleasingList.Add<Excel.Range>(intersectCell);
                    }

                }
                if (unionIntersectRange == null)
                {
                    // With no written columns there is nothing to intersect. Returning inside the
                    // using block still disposes the releasing list.
                    return;
                }

                var cachedObjectModel = new Dictionary<string, object>();

                foreach (var layer in Map.Layers)
                {
                    // Skips the updated layer itself, pivot tables, and layers on a different
                    // worksheet than the changed columns.
                    if (updatedLayer.TableId == layer.TableId || layer.ExcelType == ExcelType.PivotTable || layer.Range.Worksheet != unionIntersectRange.Worksheet)
                    {
                        continue;
                    }

                    try
                    {
                        var intersect = Globals.ThisAddIn.Application.Intersect(unionIntersectRange, layer.Range.Rows);
                        if (intersect != null)
                        {
                            // A single dictionary is reused for every refresh call, so it is
                            // cleared before each layer's table id is set.
                            cachedObjectModel.Clear();
                            cachedObjectModel["tableId"] = layer.TableId;
                            Map.InvokeBridge("refreshLayer", cachedObjectModel);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // The union range is released after the using block, which has already released the
            // individual column ranges.
            ExcelHelper.ReleaseComObject(unionIntersectRange);
        }

        private void UpdateIntersectedColumnFormats(EMFLayerBase updatedLayer, Excel.Range updatedColumn, string fieldName, string format)
        {
            foreach (var layer in Map.Layers)
            {
                if (updatedLayer.TableId == layer.TableId || layer.ExcelType == ExcelType.PivotTable) continue;

                Excel.Range intersect = Globals.ThisAddIn.Application.Intersect(updatedColumn, layer.Range.Rows);
                if (intersect == null) continue;
                var column = layer.Range.Columns.FirstOrDefault(c => c.Id == fieldName);
                if (column == null) continue;

                int layerColumnOffset = layer.Range.Rows.Columns.Column - 1;
                int columnIdx = column.Index - layerColumnOffset;

                try
                {
                    // IsSuspendEventProcessing needed for excel 2007 only 
                    layer.SuspendEventProcessing = true;
                    var range = layer.Range.Rows.Columns[columnIdx] as Excel.Range;
                    range.FormatConditions.Delete();
                    range.NumberFormat = format;
                    layer.Range.Columns[columnIdx - 1].StringFormat = format;
                }
                finally
                {
                    layer.SuspendEventProcessing = false;
                }
            }
        }

        /// <summary>
        /// Reads the whole target row as a 1-based two-dimensional array and overwrites the cells
        /// for the incoming attributes. If anything changed, it writes the row back, refreshes the
        /// row's hash and records the update on the change tracker. It returns whether the row was
        /// treated as changed.
        /// </summary>
        static bool UpdateSourceOnDataChange(EMFLayerBase layer, int objectId, int rangeRowOffset, Dictionary<string, int> attrColumnMap, Dictionary<string, Field.FieldType> fieldTypes, ScriptFeature item, int rowIndex, bool bCheckForNewData, GlobalIdHelper gidHelper)
        {
            bool attributeChange = false;

            // When no comparison is requested, the row counts as changed and every matched
            // attribute is written.
            if (!bCheckForNewData)
            {
                attributeChange = true;
            }

            // rowIndex is a worksheet row, as SelectRow's use of it with Worksheet.Rows shows, so
            // subtracting the offset gives the 1-based row inside the range.
            var range = layer.Range.Rows[rowIndex - rangeRowOffset] as Excel.Range;
            // Value2 of a one-row, multi-cell range is an object[,] indexed from 1, so row 1 of
            // the array is this row.
            object[,] valuesArr = range.Value2;

            foreach (var attr in item.attributes)
            {
                // The id fields are never written back into cells.
                if(attr.Key == "objectId" || attr.Key == "EXCEL_ID")
                {
                    continue;
                }

                int rangeIndexToUpdate = -1;
                if (attrColumnMap.ContainsKey(attr.Key))
                {
                    rangeIndexToUpdate = attrColumnMap[attr.Key];
                }
                else
                {
                    var column = layer.Range.Columns.FirstOrDefault(c => c.Id == attr.Key);
                    if (column != null)
                    {
                        int allColumnOffset = layer.Range.Rows.Columns.Column - 1;
                        // Column.Index counts from the sheet's first column, so the range's start
                        // column is subtracted. For example, a range starting in column C has an
                        // offset of 2, so a column with Index 5 lands at array index 3.
                        rangeIndexToUpdate = column.Index - allColumnOffset;
                        attrColumnMap[attr.Key] = rangeIndexToUpdate;
                    }
                }

                if (rangeIndexToUpdate != -1)
                {
                    if (bCheckForNewData)
                    {
                        // Values are compared as strings, so a cell holding 5.0 and an incoming 5
                        // both render as "5" and count as unchanged. Null on either side compares
                        // as an empty string.
                        string attrvalue = attr.Value != null ? attr.Value.ToString() : string.Empty;
                        string incomingvalue = valuesArr[1, rangeIndexToUpdate] != null ? valuesArr[1, rangeIndexToUpdate].ToString() : string.Empty;
                        if (attrvalue != incomingvalue)
                        {
                            valuesArr[1, rangeIndexToUpdate] = attr.Value;
                            attributeChange = true;
                        }
                    }
                    else
                    {
                        valuesArr[1, rangeIndexToUpdate] = attr.Value;
                    }
                }               
            }

            if (attributeChange)
            {
                try
                {
                    layer.SuspendEventProcessing = true;
                    // Event processing is suspended around the write and resumed in finally, even
                    // if the write or tracker update throws.
                    ExcelHelper.SetRangeValueWhenReady(layer, range, valuesArr, null, 0);

                    if (layer.FeaturesTable != null)
                    {
                        // The row hash is refreshed from the new values. The change tracker is
                        // notified only when a global id helper exists, meaning the table has
                        // global ids.
                        layer.FeaturesTable.UpdateHashForObjectIdWithRowValues(objectId, valuesArr);

                        if (gidHelper != null)
                        {
                            string globalId = gidHelper.GetGlobalIdFromObjectId(objectId);

                            layer.ChangeTracker.FeatureUpdated(globalId);
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    layer.SuspendEventProcessing = false;
                }
            }

            return attributeChange;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Adds a field to the Excel Table
        /// </summary>
        /// <param name="tableId"></param>
        /// <param name="fieldJSON"></param>
        /// <returns>Returns the newlyAdded field name in fieldJSON format</returns>
        public string AddField(string tableId, string fieldJSON)
        {
            // Adds a column to the layer's Excel table and returns the field JSON as applied. The
            // name becomes the new column's id, and the alias may be made unique. It returns null
            // for an unknown layer or an invalid field.
            EMFLayerBase layer = null;
            string resultJSON = null;

            layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
            if (layer != null)
            {
                var serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };

                FieldInfo field = serializer.Deserialize<FieldInfo>(fieldJSON);
                if (AddFieldToTable(layer, field))
                {
                    resultJSON = serializer.Serialize(field);

                    // Propagate the new column to dependent layers
                    if (layer.ChangeTracker != null)
                    {
                        // Tracked layers record the added field, which the source comment ties to
                        // propagating it to dependent layers.
                        layer.ChangeTracker.FieldAdded(layer);
                    }
                }
            }
            return resultJSON;
        }

        /// <summary>
        /// Works only for layers backed by an Excel table whose name equals the range name. The
        /// column is appended at the end, and the caller's field.name is replaced with that
        /// column's generated id. Exceptions propagate to the caller after the flags are reset.
        /// </summary>
        private bool AddFieldToTable(EMFLayerBase layer, FieldInfo field)
        {
            var succeeded = false;

            if (field != null && !string.IsNullOrEmpty(field.name))
            {
                var listObjectName = layer.Range.Name;
                var listObject = layer.Range.Worksheet.ListObjects[listObjectName];
                if (listObject != null)
                {
                    int colCount = 0;
                    try
                    {
                        layer.IsAddingField = true;
                        layer.SuspendEventProcessing = true;
                        listObject.ListColumns.Add();
                        // The column count is re-read after the add. The wrapper's Columns
                        // collection is 0-based, so the new column is colCount - 1, while COM
                        // Cells and Columns are 1-based and use colCount.
                        colCount = layer.Range.Rows.Columns.Count;

                        Column lastColumn = layer.Range.Columns[colCount - 1];
                        field.name = lastColumn.Id;
                        string newFieldName = GetUniqueColumnName(layer.Range.Columns,field.alias);
                        field.alias = newFieldName;
                        // Cells with a single index walks the first row left to right, so index
                        // colCount is the new column's header cell.
                        layer.Range.Rows.Cells[colCount] = newFieldName;
                        layer.Range.Columns[colCount - 1].Name = newFieldName;

                        string format = GetColumnFormat(field);
                        var range = layer.Range.Rows.Columns[colCount] as Excel.Range;
                        // Existing conditional formats are removed before the number format is
                        // applied, and the wrapper's StringFormat is kept in step.
                        range.FormatConditions.Delete();
                        range.NumberFormat = format;
                        lastColumn.StringFormat = format;
                    }
                    finally
                    {
                        layer.IsAddingField = false;
                        layer.SuspendEventProcessing = false;
                    }
                    // Reached only when no exception escaped the try block.
                    succeeded = true;
                }
            }
            return succeeded;
        }

        static string GetColumnFormat(FieldInfo field)
        {
            // With explicit formatting, the pattern is built up step by step. For example, 2
            // places gives "0.00", a digit separator makes it "#,##0.00", symbol "$" makes it
            // "$#,##0.00", and type "percent" makes it "$#,##0.00%". Without formatting, integers
            // get "0", doubles and singles "0.00", and other types "".
            var format = "@";
            bool hasFormatField = false;
            if (field.format != null )
            {
                hasFormatField = true;
                format = "0";
                if (field.format.places > 0)
                {
                    format += ".";
                    for (int n = 0; n < field.format.places; n++)
                    {
                        format += "0";
                    }
                }
                if (field.format.digitSeparator)
                {
                    format = "#,##" + format;
                }
                if (!string.IsNullOrEmpty(field.format.symbol))
                {
                    format = field.format.symbol + format;
                }
                if (!string.IsNullOrEmpty(field.format.type) && field.format.type == "percent")
                {
                    format += "%";
                }
            }
            if (!hasFormatField)
            {
                switch (field.FieldType)
                {
                    case FieldType.esriFieldTypeInteger:
                    case FieldType.esriFieldTypeSmallInteger:
                        format = "0";
                        break;
                    case FieldType.esriFieldTypeDouble:
                    case FieldType.esriFieldTypeSingle:
                        format = "0.00";
                        break;
                    default:
                        format = "";
                        break;
                }
            }
            return format;
        }

        /// <summary>
        /// Update a field to Excel table.
        /// This includes change field name and change cell style
        /// </summary>
        /// <param name="tableId"></param>
        /// <param name="fieldJSON"></param>
        /// <returns>new fieldJSON</returns>
        public string UpdateField(string tableId, string fieldJSON)
        {
            // Renames the header of an existing column when the alias differs (only for ranges
            // with header rows), then applies the number format derived from the field. It returns
            // the field JSON as applied, or null when the layer or column is unknown.
            EMFLayerBase layer = null;
            string resultJSON = null;

            layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
            if (layer != null)
            {
                var serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };

                FieldInfo field = serializer.Deserialize<FieldInfo>(fieldJSON);
                if (field != null && !string.IsNullOrEmpty(field.name))
                {
                    var column = layer.Range.Columns.FirstOrDefault(c => c.Id == field.name);
                    if (column != null)
                    {
                        int rowColOffset = layer.Range.Rows.Columns.Column - 1;
                        // Column.Index counts from the sheet's first column, so subtracting the
                        // range's start column gives the 1-based column within the range.
                        int rangeRowIndex = column.Index - rowColOffset;

                        string format = null;

                        try
                        {
                            // IsSuspendEventProcessing needed for excel 2007 only 
                            layer.SuspendEventProcessing = true;
                            if (layer.Range.UseFirstRowAsHeaders)
                            {
                                //case sensitive so check ordinal
                                if (layer.Range.Rows.Cells[rangeRowIndex].Value != field.alias)
                                {
                                    // The alias is made unique among the layer's columns before it
                                    // is written, so the field reports the name actually used.
                                    var newFieldName = GetUniqueColumnName(layer.Range.Columns,field.alias);
                                    layer.Range.Rows.Cells[rangeRowIndex] = newFieldName;
                                    field.alias = newFieldName;
                                }
                            }

                            format = GetColumnFormat(field);

                            var range = layer.Range.Rows.Columns[rangeRowIndex] as Excel.Range;
                            range.FormatConditions.Delete();
                            range.NumberFormat = format;
                            // The wrapper's Columns collection is 0-based, hence rangeRowIndex - 1
                            // for the column whose COM index is rangeRowIndex.
                            layer.Range.Columns[rangeRowIndex - 1].StringFormat = format;
                        }
                        finally
                        {
                            layer.SuspendEventProcessing = false;
                        }
                        resultJSON = serializer.Serialize(field);
                    }
                }
            }
            return resultJSON;
        }

        private string GetUniqueColumnName(IEnumerable<Column> cols, string name)
        {
            // Appends " 2", " 3" and so on until no column has that name, using a case-sensitive
            // comparison. For example, with "Sales" and "Sales 2" already present, "Sales" becomes
            // "Sales 3".
            var newName = name;
            int append = 1;
            while (cols.Where(column => column.Name == newName).FirstOrDefault() != null)
            {
                newName = name + " " + (++append);
            }
            return newName;
        }

        #endregion Fields

        #endregion

        #region Side Panel

        public string PromptForCellRangeMetadata(bool firstRowContainsHeaders)
        {
            try
            {
                ExcelCellRange cellRange = null;
                // Prompts the user for a range. Cancelling leaves cellRange null, and
                // GetCellRangeMetadata then returns the failed status.
                Excel.Range selectedRange = ExcelUtilities.PromptForCellRange();

                if (selectedRange != null)
                {
                    // if in a multi-select situation then intersect with the used range
                    selectedRange = ExcelHelper.Intersect(selectedRange, selectedRange.Worksheet.UsedRange);

                    // The selection is first intersected with the sheet's used range, which trims
                    // whole-column or multi-area selections to cells that hold data.
                    cellRange = new ExcelCellRange(selectedRange, firstRowContainsHeaders);
                }
                return GetCellRangeMetadata(cellRange);
            }
            catch
            {
            }
            return "{\"status\":\"failed\"}";
        }

        /// <summary>
        /// The sheet of the last prompted or default cell range. CreateExcelRange and
        /// GetTableFields resolve cell-range addresses against it.
        /// </summary>
        Excel.Worksheet _addDataCellRangeWorksheet;

        /// <summary>
        /// Returns the trimmed selection's A1 address (absolute, since Type.Missing leaves the
        /// defaults), a guess of whether its first row holds headers, and its size. It also
        /// remembers the sheet so the address can be resolved later. It returns null on cancel or
        /// error.
        /// </summary>
        public string PromptForCellRangeAddress()
        {
            try
            {
                Excel.Range selectedRange = ExcelUtilities.PromptForCellRange();

                if (selectedRange != null)
                {
                    selectedRange = ExcelHelper.Intersect(selectedRange, selectedRange.Worksheet.UsedRange);
                    _addDataCellRangeWorksheet = selectedRange.Worksheet;

                    var response = new Dictionary<string, object>();
                    response["address"] = selectedRange.Address[Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1];
                    response["firstRowContainsHeaders"] = ExcelUtilities.GetFirstRowContainsHeadersGuess(selectedRange.Rows);
                    response["rowCount"] = selectedRange.Rows.Count;
                    response["columnCount"] = selectedRange.Columns.Count;

                    JavaScriptSerializer serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
                    return serializer.Serialize(response);
                }
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// The most recent successful metadata result. OnLayerAdded clears it, and GetTableFields
        /// and QueryLayer fall back to it.
        /// </summary>
        AddDataItem _currentAddDataItem;

        /// <summary>
        /// Builds metadata for an arbitrary cell range, reusing the given id when there is one.
        /// Label and excelName are both the range address, which GetTableMetadata later uses to
        /// locate the range again.
        /// </summary>
        public string GetCellRangeMetadata(ExcelCellRange cr, string id = null)
        {
            try
            {
                bool succeeded = false;
                TableMetadataResponse response = null;

                if (cr != null)
                {
                    response = new TableMetadataResponse();

                    response.label = cr.Address;
                    response.id = (String.IsNullOrEmpty(id) ? System.Guid.NewGuid().ToString("N") : id);
                    response.firstRowCouldContainHeaders = false;
                    response.excelType = ExcelType.CellRange;
                    response.esriSheetId = ExcelHelper.GetEsriSheetId(cr.Worksheet);
                    response.excelName = cr.Address;

                    ExcelUtilities.UpdateColumnIds(cr.Columns);

                    for (int i = 0; i < cr.Columns.Count; ++i)
                    {
                        var column = cr.Columns[i];
                        var field = new FieldInfo()
                        {
                            name = column.Id,
                            alias = column.Name,
                            FieldType = ExcelUtilities.GetFieldType(cr.Rows, i + 1, cr.UseFirstRowAsHeaders)
                        };
                        field.format = ExcelUtilities.GetFieldFormatting(field.FieldType, column.StringFormat);
                        response.fields.Add(field);
                    }

                    AddObjectIdField(response);
                    succeeded = true;
                }

                if (succeeded)
                {
                    _currentAddDataItem = new AddDataItem()
                    {
                        Response = response,
                        UseFirstRowAsHeaders = cr.UseFirstRowAsHeaders
                    };

                    response.status = "succeeded";
                    var memStream = new System.IO.MemoryStream();
                    var serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(TableMetadataResponse));
                    serializer.WriteObject(memStream, response);
                    memStream.Position = 0;
                    return new StreamReader(memStream).ReadToEnd();
                }
            }
            catch
            {
            }
            return "{\"status\":\"failed\"}";
        }

        public void OnLayerAdded(string json)
        {
            // The cached metadata is discarded on every add, whatever the outcome below.
            _currentAddDataItem = null;
            var serializer = new JavaScriptSerializer {MaxJsonLength = Int32.MaxValue};
            AddLayerRequest request = serializer.Deserialize<AddLayerRequest>(json);

            // load columns from the cached data 
            var source = AddDataSources.FirstOrDefault(d => d.Id == request.id);
            if (source != null)
            {
                // A matching source's cached metadata overrides what the page sent, so its
                // Metadata must already be filled, typically by GetTableFields.
                request.esriSheetId = source.Metadata.esriSheetId;
                request.excelName = source.Metadata.excelName;
                request.excelType = source.ExcelType;
                request.fields = source.Metadata.fields;
                request.firstRowContainsHeaders = source.FirstRowContainsHeaders;
            }

            // Requests without fields, or with more than 1024 fields, are ignored and no layer is
            // created.
            if(request == null || request.fields == null || request.fields.Count > 1024)
            {
                return;
            }

            EMFLayerBase layer = LayerBroker.CreateLayer(request, Map);

            if (layer != null &&  Map != null)
            {
                if (source != null && source.LayerId != null)
                {
                    // Applies a page-side layer id parked earlier by SetLayerId.
                    layer.LayerId = source.LayerId;
                }
                Map.Layers.Add(layer);
            }
        }

        public string GetSources()
        {
            using (var workbook = MapManager.GetWorkbook())
            {
                var tables = ExcelUtilities.GetTables(workbook.Obj);
                var pivotTables = ExcelUtilities.GetPivotTables(workbook.Obj);
                // The "tables" list also includes the pivot tables, which are listed a second time
                // under "pivotTables".
                tables.AddRange(pivotTables);

                var ranges = ExcelUtilities.GetNamedRanges(workbook, false);

                var all_tables = new Dictionary<string, object>();
                all_tables["tables"] = tables;
                all_tables["namedRanges"] = ranges;
                all_tables["pivotTables"] = pivotTables;

                return new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue }.Serialize(all_tables);
            }
        }

        public string GetSource(string id)
        {
            // Returns the source's id, label, type name and header flag, plus "address" for a cell
            // range or "name" for a table or named range once metadata exists. It returns null for
            // an unknown id.
            var source = AddDataSources.FirstOrDefault(x => x.Id == id);
            if (source != null)
            {
                var properties = new Dictionary<string, object>();
                properties["id"] = source.Id;
                properties["label"] = source.Label;
                properties["excelType"] = Enum.GetName(typeof (ExcelType), source.ExcelType);
                properties["firstRowContainsHeaders"] = source.FirstRowContainsHeaders;

                if (source.Metadata != null)
                {
                    if (source.ExcelType == ExcelType.CellRange)
                    {
                        properties["address"] = source.Metadata.excelName;
                    }
                    if (source.ExcelType == ExcelType.NamedRange || source.ExcelType == ExcelType.Table)
                    {
                        properties["name"] = source.Metadata.excelName;
                    }
                }
                return new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue }.Serialize(properties);
            }
            return null;
        }

        public void ClearSources()
        {
            // Emptying the list makes the next GetDatasources call rediscover tables and pivot
            // tables from the workbook.
            AddDataSources.Clear();
        }

        public string getDefaultDatasource()
        {
            IRange defaultRange = null;
            using (var workbook = MapManager.GetWorkbook())
            {
                // The workbook wrapper is released right after the default range is picked, before
                // the range's properties are read.
                defaultRange = ExcelHelper.GetDefaultRange(workbook);
            }

            var properties = new Dictionary<string, object>();
            if (defaultRange != null)
            {
                properties["excelType"] = Enum.GetName(typeof(RangeType), defaultRange.Type);
                // Tables and pivot tables are described only when a registered source carries the
                // same label, because the id the page needs comes from that source.
                if (defaultRange.Type == RangeType.Table || defaultRange.Type == RangeType.PivotTable)
                {
                    var match = AddDataSources.FirstOrDefault(d => d.Label == defaultRange.Name);
                    if( match != null)
                    {
                        properties["id"] =  match.Id;
                        properties["columnCount"] = defaultRange.Columns.Count;
                        if (defaultRange.Type == RangeType.Table)
                        {
                            properties["rowCount"] = ((ExcelTable)defaultRange).Rows.Count;
                        }
                        else
                        {
                            properties["rowCount"] = ((ExcelPivotTable)defaultRange).Rows.Count;
                        }
                    }
                }
                else if (defaultRange.Type == RangeType.CellRange)
                {
                    var cellRange = defaultRange as ExcelCellRange;
                    if (cellRange != null)
                    {
                        properties["address"] = cellRange.Address;
                        properties["firstRowContainsHeaders"] = ExcelUtilities.GetFirstRowContainsHeadersGuess(cellRange.Rows);
                        properties["rowCount"] = cellRange.Rows.Count;
                        properties["columnCount"] = cellRange.Columns.Count;
                        // Remembers the cell range's sheet so a later CreateExcelRange or
                        // GetTableFields can resolve its address.
                        _addDataCellRangeWorksheet = cellRange.Worksheet;
                    }
                }
                else if (defaultRange.Type == RangeType.NamedRange)
                {
                    var namedRange = defaultRange as ExcelNamedRange;
                    if (namedRange != null)
                    {
                        properties["name"] = defaultRange.Name;
                        properties["firstRowContainsHeaders"] = ExcelUtilities.GetFirstRowContainsHeadersGuess(namedRange.Rows);
                        properties["rowCount"] = namedRange.Rows.Count;
                        properties["columnCount"] = namedRange.Columns.Count;
                    }
                }
            }

            return new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue }.Serialize(properties);
        }

        #region Export XY Features

        /// <summary>
        /// Opens the export-XY dialog for a layer, or brings an existing one to the front. On
        /// completion the dialog writes each row's stored point coordinates into chosen or newly
        /// added X and Y columns.
        /// </summary>
        public void ExportXY(string tableId)
        {
            if (String.IsNullOrEmpty(tableId)) return;

            var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
            if (layer == null) return;

            // First check if the ExportXY form was already open. If so just bring it to the top of the window stack. 
            // When the user finishes working with the ExportXY form it will be closed
            var forms = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.FormManager.OpenForms;
            // The form is recognized by the Name assigned below, so only one export dialog is open
            // at a time.
            foreach (System.Windows.Forms.Form form in forms)
            {
                if (form.Name == "__ExportXYForm__")
                {
                    form.BringToFront();
                    return;
                }
            }

            var viewModel = new ExportXYViewModel(layer);
            var exportXYView = new ExportXYView(viewModel);

            // Now bring up the form. 
            object[] args = { viewModel, exportXYView };
            // The callback runs when the user completes the dialog. Each validation failure shows
            // a message and resets Completing to false before returning.
            var form2 = Core.FormFactory.CreateWindowsForm(Core.FormFactory.FormType.ExportXY, args, (sender, e) =>
            {
                // Actual Export XY work.
                viewModel.Completing = true;
                ScriptingHelper outerThis = this;
                string xColumnId;
                string yColumnId;
                if (viewModel.IsCreateNewColumns)
                {
                    if (string.IsNullOrEmpty(viewModel.XColumnName) || string.IsNullOrEmpty(viewModel.YColumnName))
                    {
                        RTLHelper.Instance.WindowsMessageBox(
                            Migration.Resources.Strings.ExportXYErrorUniqueNames,
                            Migration.Resources.Strings.ExportXYTitle,
                            System.Windows.MessageBoxButton.OK,
                            System.Windows.MessageBoxImage.Hand);
                        viewModel.Completing = false;
                        return;
                    }
                    if (viewModel.XColumnName == viewModel.YColumnName)
                    {
                        RTLHelper.Instance.WindowsMessageBox(
                            Migration.Resources.Strings.ExportXYErrorUniqueNames,
                            Migration.Resources.Strings.ExportXYTitle,
                            System.Windows.MessageBoxButton.OK,
                            System.Windows.MessageBoxImage.Hand);
                        viewModel.Completing = false;
                        return;
                    }

                    bool isXColumn = true;
                    // Both new names are checked against existing headers. The first clash is
                    // reported and stops the export.
                    foreach (Column column in layer.Range.Columns)
                    {
                        if (column.Name == viewModel.XColumnName)
                        {
                            RTLHelper.Instance.WindowsMessageBox(
                                string.Format(Migration.Resources.Strings.ExportXYErrorAlreadyUsed, viewModel.XColumnName),
                                Migration.Resources.Strings.ExportXYTitle,
                                System.Windows.MessageBoxButton.OK,
                                System.Windows.MessageBoxImage.Hand);
                            isXColumn = false;
                            break;
                        }
                        else if (column.Name == viewModel.YColumnName)
                        {
                            RTLHelper.Instance.WindowsMessageBox(
                                string.Format(Migration.Resources.Strings.ExportXYErrorAlreadyUsed, viewModel.YColumnName),
                                Migration.Resources.Strings.ExportXYTitle,
                                System.Windows.MessageBoxButton.OK,
                                System.Windows.MessageBoxImage.Hand);
                            isXColumn = false;
                            break;
                        }
                    }
                    if (!isXColumn)
                    {
                        viewModel.Completing = false;
                        return;
                    }

                    FieldInfo xAxisField = new FieldInfo();
                    xAxisField.alias = viewModel.XColumnName;
                    xAxisField.name = viewModel.XColumnName;
                    xAxisField.FieldType = FieldType.esriFieldTypeDouble;
                    // One FieldInfo is reused for both columns. AddFieldToTable replaces its name
                    // with the new column id, so each id is captured right after the call, and Y
                    // inherits the Double type set for X.
                    outerThis.AddFieldToTable(layer, xAxisField);
                    xColumnId = xAxisField.name;

                    xAxisField.alias = viewModel.YColumnName;
                    xAxisField.name = viewModel.YColumnName;
                    outerThis.AddFieldToTable(layer, xAxisField);
                    yColumnId = xAxisField.name;

                }
                else
                {
                    // When existing columns are used instead, choosing the same column for X and Y
                    // is rejected.
                    if (viewModel.SelectedColumnNameX == viewModel.SelectedColumnNameY)
                    {
                        RTLHelper.Instance.WindowsMessageBox(
                            Migration.Resources.Strings.ExportXYErrorUniqueNames,
                            Migration.Resources.Strings.ExportXYTitle,
                            System.Windows.MessageBoxButton.OK,
                            System.Windows.MessageBoxImage.Hand);
                        viewModel.Completing = false;
                        return;
                    }
                    xColumnId = viewModel.SelectedColumnNameX.Id;
                    yColumnId = viewModel.SelectedColumnNameY.Id;
                }

                int xIndex2 = -1;
                int yIndex2 = -1;
                var col1 = layer.Range.Columns.FirstOrDefault(c => c.Id == xColumnId);
                if (col1 != null)
                {
                    // Column.Index counts from the sheet's first column, so subtracting the
                    // range's start column gives the 1-based index into each row's value array.
                    int allColumnOffset = layer.Range.Rows.Columns.Column - 1;
                    xIndex2 = col1.Index - allColumnOffset;
                }
                col1 = layer.Range.Columns.FirstOrDefault(c => c.Id == yColumnId);
                if (col1 != null)
                {
                    int allColumnOffset = layer.Range.Rows.Columns.Column - 1;
                    yIndex2 = col1.Index - allColumnOffset;
                }

                object[,] valuesArr;

                // Stored shape JSON keyed by object id, which supplies the coordinates for each
                // row.
                Dictionary<int, string> shapesDict = layer.FeaturesTable.GetShapesData();

                ObjectIdHelper idHelper = new ObjectIdHelper(layer);

                JavaScriptSerializer oSerializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };

                var lastRow = layer.Range.Rows.Count;
                // The header row is skipped when present. Rows whose object id cannot be resolved
                // are left unchanged.
                for (var row = (layer.Range.UseFirstRowAsHeaders ? 2 : 1); row <= lastRow; row++)
                {
                    string shape = null;
                    var range = layer.Range.Rows[row] as Excel.Range;
                    valuesArr = range.Value2;
                    int objectId = idHelper.GetObjectIdForRowIndex(row);
                    if (objectId == -1) continue;

                    shapesDict.TryGetValue(objectId, out shape);
                    if (!string.IsNullOrEmpty(shape))
                    {
                        GeometryInfo geometry = oSerializer.Deserialize<GeometryInfo>(shape);
                        // A row with a stored shape gets the geometry's x and y. A row without one
                        // has both cells set to empty strings, which clears any earlier values.
                        valuesArr[1, xIndex2] = geometry.x;
                        valuesArr[1, yIndex2] = geometry.y;
                    }
                    else
                    {
                        valuesArr[1, xIndex2] = "";
                        valuesArr[1, yIndex2] = "";
                    }
                    // Each row is written back with its own COM call.
                    range.Value2 = valuesArr;
                }
            }, null);

            if (form2 != null)
            {
                // Naming the form lets a later ExportXY call find it and bring it to the front.
                form2.Name = "__ExportXYForm__";
                form2.Text = Migration.Resources.Strings.ExportXYTitle;
                // Show this form in a Workbook-centric way.
                FormManager.Show(form2, false);
            }
        }

        #endregion Export XY Features

        #region Select Row In Table

        public void SelectRow(string tableId, string objectId)
        {
            if (String.IsNullOrEmpty(tableId) || String.IsNullOrEmpty(objectId)) return;

            int objectIdInt;

            // An id that does not parse as Int32 is ignored. A parsed id with no matching row does
            // nothing.
            if (Int32.TryParse(objectId, out objectIdInt))
            {
                var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
                if (layer != null)
                {
                    ObjectIdHelper idHelper = new ObjectIdHelper(layer);
                    int rowIdx = idHelper.GetRowIndexFromObjectId(objectIdInt);
                    if (rowIdx != -1)
                    {
                        Excel.Range rangeToGo = layer.Range.Worksheet.Rows[rowIdx] as Excel.Range;
                        // The row index is a worksheet row, so the whole sheet row is targeted and
                        // Goto scrolls to it.
                        Globals.ThisAddIn.Application.Goto(rangeToGo);
                    }
                }
            }
        }

        #endregion

        #region Select Excel Row

        public void SelectExcelRow(string tableId, string jsonObjectIds)
        {
            // Selects the worksheet rows of all the listed object ids at once. The JSON must be an
            // array of ints, and any failure is swallowed without changing the selection.
            if (String.IsNullOrEmpty(tableId) || String.IsNullOrEmpty(jsonObjectIds)) return;

            try
            {
                object[] items = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue }.DeserializeObject(jsonObjectIds) as object[];
                if (items == null || items.Length == 0) return;
                int[] valIds = new int[items.Length];
                for (int i = 0; i < items.Length; i++)
                {
                    valIds[i] = (int)(items[i]);
                }
                Excel.Range unionRangeToSelect = null;

                var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
                if (layer != null)
                {
                    if (layer.Range != null && layer.Range.Worksheet != null)
                    {
                        layer.Range.Worksheet.Activate();
                    }

                    ObjectIdHelper idHelper = new ObjectIdHelper(layer);

                    for (int j = 0; j < valIds.Length; j++)
                    {
                        int rowIdx = idHelper.GetRowIndexFromObjectId(valIds[j]);
                        if (rowIdx != -1)
                        {
                            Excel.Range rangeToGo = layer.Range.Worksheet.Rows[rowIdx] as Excel.Range;
                            if (unionRangeToSelect == null)
                            {
                                unionRangeToSelect = rangeToGo;
                            }
                            else
                            {
                                // Rows are accumulated into one union so the final selection
                                // covers every found row, and ids without rows are skipped.
                                unionRangeToSelect = ExcelHelper.Union(unionRangeToSelect, rangeToGo);
                            }
                        }
                    }
                    if (unionRangeToSelect != null)
                    {
                        unionRangeToSelect.Select();
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Copy/Zoom To Layer

        public void ExportLayer(string tableId)
        {
            if (String.IsNullOrEmpty(tableId)) return;
            var layer = Map.Layers.FirstOrDefault(l => l.TableId == tableId);
            // The layer lookup result is passed on as is, even when no layer matched.
            MapUtilities.ExportLayer(layer);
        }

        /// <summary>
        /// Counts features for a source that will be aggregated. Below 15000 rows the plain row
        /// count is used. Otherwise the number of distinct values in the aggregation field is
        /// counted through a query on a temporary layer. It returns {"features":n,"fields":m}, or
        /// "" when an exception occurs.
        /// </summary>
        private string GetAggregatedFeatureCount(AddDataSource source, string aggregationField)
        {
            int count = 0;
            int numberOfColumns = 0;
            string response = "";
            try
            {
                // An empty aggregation field skips the layer entirely, so the result is
                // {"features":0,"fields":0}.
                if (!string.IsNullOrEmpty(aggregationField))
                {
                    var tempLayer = LayerBroker.CreateLayer(Map, source.Metadata, source.FirstRowContainsHeaders);
                    if (tempLayer != null)
                    {
                        if(tempLayer.Range != null && tempLayer.Range.Rows != null && tempLayer.Range.Rows.Count < 15000)
                        {
                            count = tempLayer.Range.Rows.Count;
                        }
                        else
                        {
                            var resultFeatures = tempLayer.Query(new QueryLayerRequest()
                            {
                                outFields = new List<string>() { aggregationField }
                            }, true);

                            if (resultFeatures.Count > 0)
                            {
                                Dictionary<string, int> tempValues = new Dictionary<string, int>();
                                foreach (var result in resultFeatures)
                                {
                                    if (result != null)
                                    {
                                        if (result.attributes != null)
                                        {
                                            if (result.attributes.ContainsKey(aggregationField))
                                            {
                                                // Values are keyed by their string form, so
                                                // values with the same text are counted once.
                                                tempValues[Convert.ToString(result.attributes[aggregationField])] = 1;
                                            }
                                        }
                                    }
                                }
                                // The count is the number of distinct keys collected, not the
                                // number of returned features.
                                count = tempValues.Count;
                            }
                        }
                        numberOfColumns = tempLayer.Range.Columns.Count;
                    }
                }
                Dictionary<string, Object> jsonStr = new Dictionary<string, Object>();
                jsonStr.Add("features", count);
                jsonStr.Add("fields", numberOfColumns);
                response = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue }.Serialize(jsonStr);
            }
            catch
            {
            }
            return response;
        }

        public string GetFeatureCount(string featParams)
        {
            // Expects JSON with "tableId" and optionally "aggregationField". When the aggregation
            // field is present, counting is delegated to GetAggregatedFeatureCount. It returns ""
            // when the table id is empty, and zeros when the source is unknown.
            Dictionary<string, Object> feat_params = ExcelUtilities.JsonToDictionary(featParams);
            var tableId = feat_params["tableId"] as string;
            int count = 0;
            int numberOfColumns = 0;
            string response = "";
            if (!String.IsNullOrEmpty(tableId))
            {
                using (var workbook = MapManager.GetWorkbook())
                {
                    try
                    {
                        var source = AddDataSources.FirstOrDefault(l => l.Id == tableId);
                        if (source != null)
                        {
                            if (feat_params.ContainsKey("aggregationField"))
                            {
                                string aggregationField = feat_params["aggregationField"] as string;
                                return GetAggregatedFeatureCount(source, aggregationField);
                            }
                            switch (source.ExcelType)
                            {
                                case ExcelType.Table:
                                    var listObject = ExcelUtilities.GetTableByName(workbook.Obj, source.Label);
                                    if (listObject != null && listObject.Range != null)
                                    {
                                        // Here the full-sheet fallback also applies when the count
                                        // equals 1048576 exactly, the worksheet's row limit.
                                        var rowCount = listObject.Range.Rows.Count;
                                        // handle case where Excel has been scrolled down passed max rows,
                                        // ie, the Range is actually the full first 1M rows
                                        // get the longer scrollable range to get the actual row count
                                        if ((rowCount >= 1048576) && (listObject.Range.Worksheet != null) && (listObject.Range.Worksheet.UsedRange != null))
                                        {
                                            rowCount = listObject.Range.Worksheet.UsedRange.Rows.Count;
                                        }

                                        count = rowCount;
                                        numberOfColumns = listObject.Range.Columns.Count;
                                    }
                                    break;
                                case ExcelType.CellRange:
                                    if (source.Metadata != null)
                                    {
                                        var worksheet = Utility.GetSheetByEsriSheetId(workbook, source.Metadata.esriSheetId);
                                        if (worksheet != null)
                                        {
                                            // A cell-range source's label is its address, resolved
                                            // on the sheet found through the metadata's sheet id.
                                            var namedRange = worksheet.Range[source.Label, Type.Missing];
                                            if (namedRange != null)
                                            {
                                                count = namedRange.Rows.Count;
                                                numberOfColumns = namedRange.Columns.Count;
                                            }
                                        }
                                    }
                                    break;
                                case ExcelType.PivotTable:
                                    if (source.Metadata != null)
                                    {
                                        // Pivot tables are looked up by the metadata's excelName
                                        // rather than by the source label.
                                        using (var pivotTable = ExcelUtilities.GetPivotTableByName(workbook.Obj, source.Metadata.excelName))
                                        {
                                            if (pivotTable.Obj != null && pivotTable.Obj.TableRange1 != null)
                                            {
                                                count = pivotTable.Obj.TableRange1.Rows.Count;
                                                numberOfColumns = pivotTable.Obj.TableRange1.Columns.Count;
                                            }
                                        }
                                    }
                                    break;
                                case ExcelType.NamedRange:
                                    var namedRange2 = ExcelUtilities.GetNamedRangeByName(workbook, source.Label);
                                    if (namedRange2 != null && namedRange2.RefersToRange != null)
                                    {
                                        count = namedRange2.RefersToRange.Rows.Count;
                                        numberOfColumns = namedRange2.RefersToRange.Columns.Count;
                                    }
                                    break;
                            }
                        }
                        Dictionary<string, Object> jsonStr = new Dictionary<string, Object>();
                        jsonStr.Add("features", count);
                        jsonStr.Add("fields", numberOfColumns);
                        response = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue }.Serialize(jsonStr);
                    }
                    catch
                    { 
                    }
                    finally
                    {
                        // This will release all the tracked RCW for the ListObject. 
                        System.GC.Collect();
                        // Forces a collection and waits for finalizers, so the COM wrappers
                        // created during counting are released before returning.
                        System.GC.WaitForPendingFinalizers();
                    }
                }
            }
            return response;
        }

        public string GetTableSource(string tableName, string tableType)
        {
            // The result holds at most one entry, for a type of "Table", "PivotTable" or
            // "NamedRange". Any other type gives "[]". JavaScriptSerializer writes excelType as
            // the enum's numeric value, and the pivot counts are strings while the others are
            // numbers.
            var response = new List<Object>();

            using (var workbook = MapManager.GetWorkbook())
            {
                switch (tableType)
                {
                    case "Table":
                        var listObject = ExcelUtilities.GetTableByName(workbook.Obj, tableName);
                        if (listObject != null)
                        {
                            var table = new ExcelTable(listObject);
                            if (table != null)
                            {
                                var rowCount = table.Rows.Count;
                                // handle case where Excel has been scrolled down passed max rows,
                                // ie, the Range is actually the full first 1M rows
                                // get the longer scrollable range to get the actual row count
                                if ((rowCount > 1048576) && (table.Worksheet != null) && (table.Worksheet.UsedRange != null))
                                {
                                    rowCount = table.Worksheet.UsedRange.Rows.Count;
                                }

                                response.Add(new { tableName = tableName, excelType = ExcelType.Table, rowCount = rowCount, columnCount = table.Columns.Count });
                            }
                        }
                        break;
                    case "PivotTable":
                        using (var pivotTable = ExcelUtilities.GetPivotTableByName(workbook.Obj, tableName))
                        {
                            if (pivotTable.Obj != null)
                            {
                                response.Add(new
                                             {
                                                 tableName = tableName,
                                                 excelType = ExcelType.PivotTable,
                                                 rowCount = pivotTable.Obj.TableRange1.Rows.Count.ToString(),
                                                 columnCount = pivotTable.Obj.TableRange1.Columns.Count.ToString()
                                             });
                            }
                        }
                        break;
                    case "NamedRange":
                        var namedRange = ExcelUtilities.GetNamedRangeByName(workbook, tableName);
                        if (namedRange != null)
                        {
                            var range = namedRange.RefersToRange as Excel.Range;
                            if (range != null)
                            {
                                response.Add(new { tableName = tableName, excelType = ExcelType.NamedRange, rowCount = range.Rows.Count, columnCount = range.Columns.Count });
                            }
                        }
                        break;
                }
            }

            JavaScriptSerializer serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
            return serializer.Serialize(response);
        }

        #endregion

        #endregion

        #endregion
    }
}
