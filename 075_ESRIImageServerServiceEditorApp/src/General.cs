/*
 * Shared static helpers for an ArcMap image service editor extension. The class keeps one ArcMap
 * reference, one shared Application object with its map and document event hooks, a resource
 * string table, a shared Status accumulator and a dated log reporter. Other code uses these
 * helpers to report status, filter feature selections, collect pixel sizes, manage footprint table
 * windows, swap layer data sources and copy files or command scripts. The constructor loads the
 * resource table and opens the log, and ArcApp or GetAppRef binds ArcMap; helpers that read the
 * layer chosen in TargetLayerCtrl depend on both having run. Failures are caught inside each
 * method, which then either ignores them or appends a critical-error entry to Status and returns
 * false, null or an empty string for the caller to check.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.ServiceEditorUI;
using System.IO;
using ESRI.ImageServer.TableDefWindowController;
using ESRI.ImageServer.ISGlobal;
namespace ESRI.ImageServer.ServiceEditorApp
{
	[CLSCompliant(false), System.Runtime.InteropServices.Guid("940BC5D5-0ECD-336E-8415-9EDEA6A42701")]
	public partial class General
	{
		
		/// <summary>
		/// Status codes passed as long to Status.Append; most catch blocks here use Undefined, and
		/// AttachTpdToGridControl uses UnableToAttachTPD.
		/// </summary>
		public enum StatusID : int
		{
			OK = 27648,
			UnableToLoadResourceTable = 27649,
			UnableToAttachTPD = 27650,
			Undefined = 27903
		}
		
		/// <summary>
		/// Severity levels with their integer values; this class never reads them.
		/// </summary>
		public enum StatusInfo : int
		{
			Success = 0,
			Warning = 1,
			Errors = -1
		}
		
		/// <summary>
		/// Chooses which script name CopyISCommandScript builds: one fixed name for the new-service
		/// and analyze cases, and a numbered name for the add-data case.
		/// </summary>
		public enum WizardType : int
		{
			NewServiceWizard,
			AddDataWizard,
			AnalyzeWizard
		}
		
		/// <summary>
		/// ArcMap application reference cached for the process. It is set either through the ArcApp
		/// setter or by GetAppRef creating it from the CLSID, and both paths also hook
		/// myApplication's map and document events.
		/// </summary>
		private static ESRI.ArcGIS.Framework.IApplication myArcApp;
		public static IMapEvents ArcMapEvents;
		
		/// <summary>
		/// Status object created at type initialisation; no code in this class reads it.
		/// </summary>
		public static ESRI.ImageServer.ISGlobal.IStatus BootStrapperForGlobalAppInit = new StatusClass();
		/// <summary>
		/// Logging form created once at type initialisation. ReportStatus writes filtered status
		/// text into it.
		/// </summary>
		public static LoggingForm myLoggingForm = new LoggingForm();
		
		/// <summary>
		/// Logging form for display of status messages from the environment
		/// </summary>
		public static LoggingForm LoggingForm {
			get { return myLoggingForm; }
		}
		/// <summary>
		/// Reporter that writes the daily log file. OpenReporter assigns it, so it stays null until
		/// LoadResourceTable has run.
		/// </summary>
		public static BasicReporter myReporter;
		/// <summary>
		/// Error accumulator shared by the whole class. Most methods clear it under their own name
		/// on entry and append to it on failure, so after a call it holds only that call's errors.
		/// </summary>
		public static ESRI.ImageServer.GeneralUtility.Status Status = new ESRI.ImageServer.GeneralUtility.Status();
		/// <summary>
		/// Set once the resource table is loaded and the reporter opened, so repeated calls to
		/// LoadResourceTable do nothing.
		/// </summary>
		private static bool myResourceLoaded = false;
		/// <summary>
		/// Localised strings read through GetValue with keys such as "CriticalError.Message" and
		/// "ServiceEditorTitle". Error handlers across the class depend on it being loaded.
		/// </summary>
		public static ResourceUtility ResourceTable = new ResourceUtility();
		public const string QuoteChar = "\"";
		private IMxDocument myMxDocument;
		/// <summary>
		/// The one Application instance that GetApplication returns. It carries TargetLayerCtrl,
		/// myGlobalReporter, myStatusFilter and ContextISDefLayer.
		/// </summary>
		private static Application myApplication = new Application();
		public static int myHelpWindow;
		/// <summary>
		/// Class id that GetAppRef passes to Type.GetTypeFromCLSID to create the ArcMap application
		/// object through COM.
		/// </summary>
		public const string GUID_ESRI_FRAMEWORK_APPREF = "E1740EC5-9513-11D2-A2DF-0000F8774FB5";
		public static System.Globalization.CultureInfo myCultureInfo;
		public static string GenerateSeamlineTargetLayer;
		/// <summary>
		/// Docked window manager and window, cached by InitializeDocWindow on its first successful
		/// call.
		/// </summary>
		public static IDockableWindowManager mypDockWinMgr;
		public static IDockableWindow mypDockWin;
		/// <summary>
		/// Flag behind the ProcessGoingOn property; while it is true, CurrentServiceEditMode
		/// reports false.
		/// </summary>
		private static bool MyProcessGoingOn = false;
		public const string LOAD_PREVIEW_TAG = "LoadPreview";
		
		/// <summary>
		/// Returns my instance of application supporting global variables
		/// </summary>
		/// <returns>My instance of Application class.</returns>
		public static Application GetApplication()
		{
			try
			{
				// Returns the shared instance created at type initialisation; every caller gets
				// the same object.
				return myApplication;
			} catch (System.Exception ex){}
			return null;
		}
		
		/// <summary>
		/// Returns reference to the current arcmap
		/// </summary>
		public static ESRI.ArcGIS.Framework.IApplication ArcApp {
			get { return myArcApp; }
			set
			{
				// The non-short-circuit OR checks both operands. A new value is taken only while
				// no application is cached or the map events are not yet hooked; once both are
				// set, later assignments are ignored.
				if (myArcApp == null | myApplication.MxMapEvents == null) {
					myArcApp = value;
					// Event hooks are only wired for ArcMap applications; any other IApplication
					// is stored without them.
					if (myArcApp is ESRI.ArcGIS.ArcMapUI.IMxApplication) {
						IMxDocument myMxDocument = (ESRI.ArcGIS.ArcMapUI.IMxDocument) myArcApp.Document;
						// FocusMap is cast to the concrete Map class, so the focus map must be
						// that class or the setter throws.
						myApplication.MxMapEvents = (ESRI.ArcGIS.Carto.Map) myMxDocument.FocusMap;
						myApplication.MxDocumentEvents = (ESRI.ArcGIS.ArcMapUI.IMxDocument) myArcApp.Document;
					}
				}
			}
		}

		/// <summary>
		/// Looks up the docked window once and caches it in mypDockWin; later calls do nothing. It
		/// always returns null, and errors such as a failed cast are swallowed, leaving mypDockWin
		/// null so the next call tries again.
		/// </summary>
		public static object InitializeDocWindow()
		{
			try
			{
				if (mypDockWin == null) {
					// The ArcMap application object is cast to IDockableWindowManager, so
					// GetAppRef may create ArcMap through COM when nothing is cached yet.
					mypDockWinMgr = (IDockableWindowManager) GetAppRef();
					if (mypDockWinMgr != null) {
						ESRI.ArcGIS.esriSystem.UID pWinUID = new ESRI.ArcGIS.esriSystem.UID();
						pWinUID.Value = "{C3F5BB86-905D-472b-9E6B-71CD3F30EE60}";
						mypDockWin = mypDockWinMgr.GetDockableWindow(pWinUID);
					}
				}
			} catch (System.Exception ex){}
			return null;
		}
		
		/// <summary>
		/// Returns true only when a layer is chosen in the target combo, no process is running, and
		/// that layer reports EditMode; every other case, including an exception, returns false.
		/// </summary>
		public static bool CurrentServiceEditMode()
		{
			try
			{
				Status.Clear("General.CurrentServiceEditMode");
				if (GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem == null) {
					return false;
				}
				ISDefLayer pISDefLayer = (ISDefLayer) myApplication.TargetLayerCtrl.uiTargetCbo.SelectedItem;
				if (pISDefLayer != null) {
					// A running process hides edit mode from callers, so edits are not offered
					// while ProcessGoingOn is true.
					if (MyProcessGoingOn) {
						return false;
					} else {
						return pISDefLayer.EditMode;
					}
				}
				return false;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, General.ResourceTable.GetValue("CriticalError.Message"), "", ex.Message.ToString());
				return false;
			}
		}
		
		/// <summary>
		/// Returns true whether or not this call did the work, and false only when loading throws.
		/// In that case myResourceLoaded stays false and the next call tries again.
		/// </summary>
		public static bool LoadResourceTable()
		{
			try
			{
				if (!myResourceLoaded) {
					if (ResourceTable == null) {
						ResourceTable = new ResourceUtility();
					}
					// The resource table has to be loaded before OpenReporter, because
					// OpenReporter's error path reads "ServiceEditorTitle" from it.
					ResourceTable.Load("ESRI.ImageServer.ServiceEditorApp.StatusResource", System.Reflection.Assembly.GetExecutingAssembly());
					OpenReporter();
					// Set even when OpenReporter returned false, because that method reports its
					// failure without throwing.
					myResourceLoaded = true;
				}
				return true;
			} catch (System.Exception ex){
				return false;
			}
		}
		
		/// <summary>
		/// Creates the reporter and points it at a log file named after today's date, inside a
		/// ServiceEditor folder under the user's personal data folder. The folder is created if it
		/// is missing.
		/// </summary>
		private static bool OpenReporter()
		{
			try
			{
				Status.Clear("General.OpenReporter");
				myReporter = new BasicReporter();
				string strRootFolder = null;
				ESRI.ImageServer.ISGlobal.IApplication g = new ESRI.ImageServer.ISGlobal.Application();
				strRootFolder = System.IO.Path.Combine(g.GetSpecialFolderPath(SpecialFolderNameEnum.esriSFNPersonalData), "ServiceEditor");
				if (!System.IO.Directory.Exists(strRootFolder)) {
					System.IO.Directory.CreateDirectory(strRootFolder);
				}

				// The name is the eight-digit yyyyMMdd form of today's date followed by
				// "-ServiceEditor.Log", so each day writes to its own file.
				string strFilePath = strRootFolder + "\\" + Strings.Format(DateAndTime.Today, "yyyyMMdd") + "-ServiceEditor.Log";
				// strFilePath is already rooted, and Path.Combine returns its second argument when
				// that argument is rooted, so the combined path equals strFilePath.
				myReporter.Init(System.IO.Path.Combine(strRootFolder, strFilePath));
				myReporter.Flush();
				return true;
			} catch (System.Exception ex){
				Status.Append((long) General.StatusID.Undefined, ex.Message.ToString(), "", "");
				General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error, true, true);
				return false;
			}
		}
		
		/// <summary>
		/// Logs the status text through the shared Application's global reporter, not myReporter,
		/// and then shows it in a dialog; each step can be turned off. It returns false and appends
		/// to Status if either step throws.
		/// </summary>
		public static bool ReportStatus(ESRI.ImageServer.GeneralUtility.Status statusObj, string title, ESRI.ImageServer.GeneralUtility.IStatus.StatusType statusType, bool show = true, bool log = true)
		{
			try
			{
				if (log) {
					((ESRI.ImageServer.ISGlobal.IReporter) GetApplication().myGlobalReporter).LogStatus(statusObj.ToString());
				}
				if (show) {
					statusObj.Show(title, statusType);
				}
				return true;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, General.ResourceTable.GetValue("CriticalError.Message"), "", ex.Message.ToString());
				return false;
			}
		}
		
		/// <summary>
		/// Shows a status object in the docked logging form unless the status filter removes all of
		/// its text. Failures are recorded in Status and not rethrown.
		/// </summary>
		public static void ReportStatus(ESRI.ImageServer.GeneralUtility.IStatus statusObj, bool ShowInReporter = true)
		{
			try
			{
				Application myApp = General.GetApplication();
				// The filter is built on first use from ServiceEditor.XADef in the application
				// data folder and is then reused on the shared Application.
				if (myApp.myStatusFilter == null) {
					myApp.myStatusFilter = new ESRI.ImageServer.ISGlobal.StatusFilter();
					ESRI.ImageServer.ISGlobal.Application Aglobal = new ESRI.ImageServer.ISGlobal.Application();
					string sml = System.IO.Path.Combine(Aglobal.GetSpecialFolderPath(SpecialFolderNameEnum.esriSFNApplicationData), "ServiceEditor.XADef");
					myApp.myStatusFilter.Initialize(sml);
				}
				// The cleaned text only decides whether anything is shown; the form receives the
				// full ToTextString output, not the filtered string.
				string strFiltedMessage = myApp.myStatusFilter.Clean(statusObj.ToString());
				if (!strFiltedMessage.Equals(string.Empty)) {
					if (ShowInReporter) {
						// Makes sure the docked window has been looked up before the logging form
						// text changes.
						InitializeDocWindow();
						General.LoggingForm.SetText(statusObj.ToTextString());
					}
				}
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, General.ResourceTable.GetValue("CriticalError.Message"), "", ex.Message.ToString());
			}
		}
		
		/// <summary>
		/// Writes one message under a source name to the global reporter, with no dialog.
		/// </summary>
		public static bool ReportStatus(string source, string messageStr)
		{
			try
			{
				Status.Clear("General.ReportStatus");
				((ESRI.ImageServer.ISGlobal.IReporter) GetApplication().myGlobalReporter).LogMessage(source, messageStr);
				return true;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, General.ResourceTable.GetValue("CriticalError.Message"), "", ex.Message.ToString());
				return false;
			}
		}
		
		/// <summary>
		/// With show true it puts the message in pane 0 and starts the progress animation. With
		/// show false it clears pane 0, hides the animation and the progress bar, and resets the
		/// bar to position 0 with an empty message.
		/// </summary>
		public static bool ShowStatusAnimation(ESRI.ArcGIS.esriSystem.IStatusBar Statusbar, bool show, string message = "")
		{
			try
			{
				Status.Clear("General.ShowStatusAnimation");
				if (show) {
					Statusbar.set_Message(0, message);
					Statusbar.ProgressAnimation.Show();
				} else {
					Statusbar.set_Message(0, "");
					Statusbar.ProgressAnimation.Hide();
					Statusbar.ProgressBar.Hide();
					Statusbar.ProgressBar.Position = 0;
					Statusbar.ProgressBar.Message = "";
				}
				// Called in both branches so the animation's playing state always follows the show
				// flag.
				Statusbar.PlayProgressAnimation(show);
				return true;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, General.ResourceTable.GetValue("CriticalError.Message"), "", ex.Message.ToString());
				return false;
			}
		}
		
		/// <summary>
		/// Sets only pane 0 of the status bar; any exception, such as a null status bar, gives
		/// false.
		/// </summary>
		public static bool ShowStatusMessage(ESRI.ArcGIS.esriSystem.IStatusBar Statusbar, string message)
		{
			try
			{
				Statusbar.set_Message(0, message);
				return true;
			} catch (System.Exception ex) {
				return false;
			}
		}
		
		/// <summary>
		/// Gets a reference to the reporter for the service editor.
		/// </summary>
		public static BasicReporter Reporter {
			get { return myReporter; }
		}
		
		/// <summary>
		/// Returns the type of a layer
		/// </summary>
		public static string GetLayerType(object theLayer)
		{
			// Searches every map and every ISDefLayer in the document for the one owning theLayer,
			// comparing by object reference. The first match checks footprint, seamline, boundary
			// and preview layers in that order.
			try
			{
				IMxDocument myMxDocument = (IMxDocument) myArcApp.Document;
				for (int i = 0; i <= myMxDocument.Maps.Count - 1; i++) {
					for (int j = 0; j <= myMxDocument.Maps[i].LayerCount - 1; j++) {
						if (myMxDocument.Maps[i].get_Layer(j) is ISDefLayer) {
							ISDefLayer pISDefLayer = (ISDefLayer) myMxDocument.Maps[i].get_Layer(j);
							if (theLayer == pISDefLayer.FootprintLayer) {
								// Besides returning a name, a match records the owning ISDefLayer
								// as the shared Application's ContextISDefLayer, which callers may
								// read afterwards.
								GetApplication().ContextISDefLayer = pISDefLayer;
								return "FootprintLayer";
							}
							if (theLayer == pISDefLayer.SeamlineLayer) {
								GetApplication().ContextISDefLayer = pISDefLayer;
								return "SeamlineLayer";
							}
							if (theLayer == pISDefLayer.BoundaryLayer) {
								GetApplication().ContextISDefLayer = pISDefLayer;
								return "BoundaryLayer";
							}
							if (theLayer == pISDefLayer.PreviewLayer) {
								GetApplication().ContextISDefLayer = pISDefLayer;
								return "PreviewLayer";
							}
						}
					}
				}
				// No match, or a failure such as myArcApp being null, returns an empty string, and
				// ContextISDefLayer is left unchanged.
				return "";
			} catch (System.Exception ex) {
				return "";
			}
		}
		
		/// <summary>
		/// Returns a reference to Arcmap application.
		/// </summary>
		/// <returns>Arcmap application object.</returns>
		public static ESRI.ArcGIS.Framework.IApplication GetAppRef()
		{
			try
			{
				object obj = null;
				if (myArcApp == null) {
					Guid uid = new Guid(GUID_ESRI_FRAMEWORK_APPREF);
					Type t = Type.GetTypeFromCLSID(uid);
					obj = Activator.CreateInstance(t);
				
					if (!(obj is ESRI.ArcGIS.Framework.IApplication)) {
						return null;
					} else {
						myArcApp = (ESRI.ArcGIS.Framework.IApplication) obj;
					
						if (myArcApp is ESRI.ArcGIS.ArcMapUI.IMxApplication) {
							IMxDocument myMxDocument = (ESRI.ArcGIS.ArcMapUI.IMxDocument) myArcApp.Document;
							myApplication.MxMapEvents = (ESRI.ArcGIS.Carto.Map) myMxDocument.FocusMap;
							myApplication.MxDocumentEvents = (ESRI.ArcGIS.ArcMapUI.IMxDocument) myArcApp.Document;
						}
					}
				}
				return myArcApp;
			} catch (System.Exception ex) {
				return null;
			}
		}
		
		/// <summary>
		/// Adds a key binding for the command with the given UID to the document's accelerator
		/// table. It always returns null and ignores failures, including an invalid UID string.
		/// </summary>
		public static object AddAcceleratorKey(string UidValue, int Key, bool bCtrl = false, bool bAlt = false, bool bShift = false)
		{
			try
			{
				ESRI.ArcGIS.Framework.IAcceleratorTable pAccTable = default(ESRI.ArcGIS.Framework.IAcceleratorTable);
				ESRI.ArcGIS.esriSystem.UID pUID = new ESRI.ArcGIS.esriSystem.UID();
				pUID.Value = UidValue;
				pAccTable = GetAppRef().Document.Accelerators;
				pAccTable.Add(pUID, Key, bCtrl, bAlt, bShift);
			} catch (System.Exception ex){}
			return null;
		}
		
		/// <summary>
		/// Loads a layer file through a GxLayer catalog item. A missing file gives null, and so
		/// does a layer that is not an IGeoFeatureLayer, because the failed cast lands in the
		/// catch.
		/// </summary>
		public static ESRI.ArcGIS.Carto.IGeoFeatureLayer OpenGeoFeatureLayer(string layerFile)
		{
			try
			{
				if (System.IO.File.Exists(layerFile) == false) {
					return null;
				}

				ESRI.ArcGIS.Catalog.GxLayer pGxFileItem = new ESRI.ArcGIS.Catalog.GxLayer();
				ESRI.ArcGIS.Catalog.IGxFile pGxFile = (ESRI.ArcGIS.Catalog.IGxFile) pGxFileItem;
				pGxFile.Path = layerFile;
				ESRI.ArcGIS.Carto.IGeoFeatureLayer pLayer = (ESRI.ArcGIS.Carto.IGeoFeatureLayer) pGxFileItem.Layer;
				return pLayer;

			} catch (System.Exception ex) {
				return null;
			}
		}
		
		/// <summary>
		/// Narrows the layer's current selection to features whose RasterType equals the given
		/// name. It returns true only if at least one selected feature remains.
		/// </summary>
		public static bool FilterSelectionByRasterType(string rasterType, ESRI.ArcGIS.Carto.ILayer layer)
		{
			try
			{
				Status.Clear("General.FilterSelectionByRasterType");
				if (layer == null) {
					return false;
				}
				IFeatureSelection fselection = (IFeatureSelection) layer;
				if (fselection == null) {
					return false;
				}
				IQueryFilter myQueryFilter = new QueryFilter();
				string strQexpr = null;
				// Single quotes are doubled so the name stays one SQL literal: Lan'd becomes
				// RasterType = 'Lan''d'. A null name becomes the empty literal ''.
				strQexpr = "RasterType = '" + (rasterType ?? "").Replace("'", "''") + "'";	
				myQueryFilter.WhereClause = strQexpr;
				// The And result type intersects with the existing selection, so this call can
				// only shrink it and never adds features.
				fselection.SelectFeatures(myQueryFilter, esriSelectionResultEnum.esriSelectionResultAnd, false);
				if (fselection.SelectionSet.Count > 0) {
					return true;
				}
				return false;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, General.ResourceTable.GetValue("CriticalError.Message"), "", ex.Message.ToString());
				return false;
			}
		}
		
		/// <summary>
		/// Applies a caller-supplied where clause to the current selection in the same narrowing
		/// way. It returns true even if nothing is left selected.
		/// </summary>
		public static bool FilterSelectionByExpression(string Expr, ESRI.ArcGIS.Carto.ILayer layer)
		{
			try
			{
				Status.Clear("General.FilterSelectionByRasterType");
				if (layer == null) {
					return false;
				}
				IFeatureSelection fselection = (IFeatureSelection) layer;
				if (fselection == null) {
					return false;
				}
				IQueryFilter myQueryFilter = new QueryFilter();
				string strQexpr = null;
				// Concatenating with an empty string turns a null expression into an empty where
				// clause instead of null.
				strQexpr = Expr + "";
				myQueryFilter.WhereClause = strQexpr;
				fselection.SelectFeatures(myQueryFilter, esriSelectionResultEnum.esriSelectionResultAnd, false);
				return true;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, General.ResourceTable.GetValue("CriticalError.Message"), "", ex.Message.ToString());
				return false;
			}
		}
		
		/// <summary>
		/// Collects the distinct pixel sizes found in the LoPS, HiPS, MinPS and MaxPS fields of
		/// every feature, since the where clause is empty. It returns them as a Hashtable keyed by
		/// their double value and appends each new one to PSString followed by a semicolon.
		/// </summary>
		public static System.Collections.Hashtable GetUniQuePixelSize(ESRI.ArcGIS.Carto.ILayer layer, ref string PSString)
		{
			try
			{
				Status.Clear("General.GetUniQuePixelSize");
				if (layer == null) {
					return null;
				}
				IFeatureSelection fselection = (IFeatureSelection) layer;
				IQueryFilter myQueryFilter = new QueryFilter();
				string strQexpr = null;
				strQexpr = "";
				myQueryFilter.WhereClause = strQexpr;
				
				
				IFeatureLayer pFLayer = (IFeatureLayer) layer;
				// Each field gets a fresh cursor from a new Search, because DataStatistics reads a
				// cursor through to its end and it cannot be reused for the next field.
				ICursor pcursor = (ICursor) pFLayer.Search(myQueryFilter, false);
				if (pcursor == null) {
					return null;
				}
				System.Collections.Hashtable hash = new System.Collections.Hashtable();
                IDataStatistics pDataStatistics = (IDataStatistics)new DataStatistics();
				pDataStatistics.Cursor = pcursor;
				pDataStatistics.Field = "LoPS";
				System.Collections.IEnumerator pEnumVar = pDataStatistics.UniqueValues;
				if (pEnumVar == null) {
					return null;
				}
				
				while (pEnumVar.MoveNext()) {
					// Values are deduplicated across all four fields, not within each one. For
					// example, LoPS {1, 2} and HiPS {2, 4} append "1;2;4;" to PSString in the
					// order they are first seen.
					if (!hash.Contains(ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar.Current, 0))) {
						hash.Add(ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar.Current, 0), ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar.Current, 0));
						// PSString is appended to, not reset, so callers should pass an empty
						// string. If a later field fails, null is returned while PSString still
						// holds the values from earlier fields.
						PSString = PSString + Conversions.ToString(ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar.Current, 0)) + ";";
					}
				}

				pcursor = (ICursor) pFLayer.Search(myQueryFilter, false);
				IDataStatistics pDataStatistics2 = (IDataStatistics) new DataStatistics();
				pDataStatistics2.Cursor = pcursor;
				pDataStatistics2.Field = "HiPS";
				System.Collections.IEnumerator pEnumVar2 = pDataStatistics2.UniqueValues;
				if (pEnumVar2 == null) {
					return null;
				}

				while (pEnumVar2.MoveNext()) {
					if (!hash.Contains(ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar2.Current, 0))) {
						hash.Add(ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar2.Current, 0), ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar2.Current, 0));
						PSString = PSString + Conversions.ToString(ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar2.Current, 0)) + ";";
					}
				}

				pcursor = (ICursor) pFLayer.Search(myQueryFilter, false);
				IDataStatistics pDataStatistics3 = (IDataStatistics) new DataStatistics();
				pDataStatistics3.Cursor = pcursor;
				pDataStatistics3.Field = "MinPS";
				System.Collections.IEnumerator pEnumVar3 = pDataStatistics3.UniqueValues;
				if (pEnumVar3 == null) {
					return null;
				}

				while (pEnumVar3.MoveNext()) {
					if (!hash.Contains(ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar3.Current, 0))) {
						hash.Add(ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar3.Current, 0), ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar3.Current, 0));
						PSString = PSString + Conversions.ToString(ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar3.Current, 0)) + ";";
					}
				}

				pcursor = (ICursor) pFLayer.Search(myQueryFilter, false);
				IDataStatistics pDataStatistics4 = (IDataStatistics) new DataStatistics();
				pDataStatistics4.Cursor = pcursor;
				pDataStatistics4.Field = "MaxPS";
				System.Collections.IEnumerator pEnumVar4 = pDataStatistics4.UniqueValues;
				if (pEnumVar4 == null) {
					return null;
				}

				while (pEnumVar4.MoveNext()) {
					if (!hash.Contains(ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar4.Current, 0))) {
						hash.Add(ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar4.Current, 0), ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar4.Current, 0));
						PSString = PSString + Conversions.ToString(ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar4.Current, 0)) + ";";
					}
				}
				
				return hash;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, General.ResourceTable.GetValue("CriticalError.Message"), "", ex.Message.ToString());
				return null;
			}
		}
		
		/// <summary>
		/// Gathers the distinct values of one named field across all features. It returns them in a
		/// Hashtable keyed by the raw value and appends each one followed by a semicolon to
		/// OutValueString, which is not reset first.
		/// </summary>
		public static System.Collections.Hashtable GetUniqueValuesByField(ESRI.ArcGIS.Carto.ILayer layer, string FieldName, ref string OutValueString)
		{
			try
			{
				Status.Clear("General.GetUniqueValuesByField");
				if (layer == null) {
					return null;
				}
				IFeatureSelection fselection = (IFeatureSelection) layer;
				IQueryFilter myQueryFilter = new QueryFilter();
				string strQexpr = null;
				strQexpr = "";
				myQueryFilter.WhereClause = strQexpr;
				
				
				IFeatureLayer pFLayer = (IFeatureLayer) layer;
				ICursor pcursor = (ICursor) pFLayer.Search(myQueryFilter, false);
				if (pcursor == null) {
					return null;
				}
				System.Collections.Hashtable hash = new System.Collections.Hashtable();
				IDataStatistics pDataStatistics = (IDataStatistics) new DataStatistics();
				pDataStatistics.Cursor = pcursor;
				pDataStatistics.Field = FieldName;
				System.Collections.IEnumerator pEnumVar = pDataStatistics.UniqueValues;
				if (pEnumVar == null) {
					return null;
				}

				while (pEnumVar.MoveNext()) {
					// The containment test converts the value to a double, while the key added on
					// the next line is the raw value.
					if (!hash.Contains(ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(pEnumVar.Current, 0))) {
						hash.Add(pEnumVar.Current, pEnumVar.Current);
						OutValueString = Conversions.ToString(OutValueString + pEnumVar.Current + ";");
					}
				}

				pcursor = (ICursor) pFLayer.Search(myQueryFilter, false);
				return hash;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, General.ResourceTable.GetValue("CriticalError.Message"), "", ex.Message.ToString());
				return null;
			}
		}
		
		/// <summary>
		/// Builds a one-field selection form from the given pixel sizes, shows it through
		/// ShowGeneralDialog and returns the text of the Field element in the reply. A null array
		/// returns an empty string.
		/// </summary>
		public static string ShowPixelSizeSelectionDialog(System.Array PSArray, bool AddAllOption)
		{
			try
			{
				if (PSArray == null) {
					return "";
				}
			    
				string psArrayStr = "";
				int i = 0;
				// Joins the array from its lower to upper bound with trailing semicolons, so {10,
				// 20} becomes "10;20;", or "10;20;All;" when AddAllOption is set.
				for (i = PSArray.GetLowerBound(0); i <= PSArray.GetUpperBound(0); i++) {
					psArrayStr = Conversions.ToString(psArrayStr + PSArray.GetValue(i) + ";");
				}
				if (AddAllOption) {
					psArrayStr = psArrayStr + "All;";
				}
			    
				if (psArrayStr == null) {
					return "";
				}
				// Drops the final semicolon. An empty array without the All option leaves an empty
				// string, so Substring gets a length of -1 and throws, and the catch returns an
				// empty string.
				psArrayStr = psArrayStr.Substring(0, psArrayStr.Length - 1);
			    
				string[] arr = null;
				arr = Strings.Split(psArrayStr, ";");
				// The first entry is the field's starting value, so for "10;20;All" the form opens
				// with 10.
				string maxps = Conversions.ToString(arr.GetValue(0));
				// The list goes into Field_LIST_ under the _LIST_NS_ validation rule, and the
				// element text holds the default value.
				string PSCDefStr = "<SelectPS>" + "\n" + "<Field Field_DESCRIPTION_ = \" Pixel Size \" Field_VALIDATIONRULE_ = \"" + "_LIST_NS_" + "\" Field_LIST_=" + "\"" + psArrayStr + "\"" + ">" + maxps + "</Field>" + "\n" + "</SelectPS>";								
				string showSelectPSRet = null;
				showSelectPSRet = General.ShowGeneralDialog(General.ResourceTable.GetValue("SelectPixelSize.Caption"), PSCDefStr, "");
				// An empty reply returns an empty string. A reply with no Field element returns
				// null, so callers have to handle both.
				if (showSelectPSRet == "") {
					return "";
				}
				XmlDocument pXML = new XmlDocument();
				pXML.LoadXml(showSelectPSRet);
				if (pXML.SelectSingleNode("//Field") != null) {
					return pXML.SelectSingleNode("//Field").InnerText;
				} else {
					return null;
				}
			} catch (System.Exception ex) {
				return "";
			}
		}
		
		/// <summary>
		/// Returns the table window corresponding to the selected layer
		/// </summary>
		public static TableWindow GetCurrentLayerTable()
		{
			// Returns a table window for the footprint layer of the layer chosen in the target
			// combo. It reuses a window that is already open for that layer, or else builds a new
			// one bound to it; it returns null when nothing is chosen.
			try
			{
				Status.Clear("General.GetCurrentLayerTable");
				if (GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem == null) {
					return null;
				}

				ISDefLayer pISDefLayer = (ISDefLayer) GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;
				if (pISDefLayer != null) {
					ILayer pCurrentLayer = pISDefLayer.FootprintLayer;
					ITableWindow2 pTableWindow = (ITableWindow2) new TableWindow();
					if (pCurrentLayer is IFeatureLayer) {
						// FindViaLayer is called on a new, unbound TableWindow only to search for
						// an existing window tied to the layer.
						ITableWindow pTmpTableWindow = pTableWindow.FindViaLayer(pCurrentLayer);
						if (pTmpTableWindow == null) {
							pTableWindow.Layer = pCurrentLayer;
						} else {
							pTableWindow = (ITableWindow2) pTmpTableWindow;
						}
					}
					// If the footprint layer is not an IFeatureLayer, the new window is returned
					// without a layer bound to it.
					return (TableWindow) pTableWindow;
				}
				return null;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, General.ResourceTable.GetValue("CriticalError.Message"), "", ex.Message.ToString());
				return null;
			}
		}
		
		/// <summary>
		/// Attaches tpd file to the grid control in the table.
		/// </summary>
		public static bool AttachTpdToGridControl(ESRI.ArcGIS.Carto.ILayer layer, string ISDefLayerFile)
		{
			
			// Created before the try so the catch can still append the controller's own status.
			TableWindowController objTPController = new TableWindowController();
			
			try
			{
				// Each step must succeed before the next: bind the ArcMap application, then the
				// layer, then set the XPath and definition file, then update the window. Any
				// failure appends UnableToAttachTPD with the file and layer name followed by the
				// controller's status, and returns false.
				Status.Clear("General.AttachTpdToGridControl");

				if (!objTPController.SetApp(ArcApp)) {
					Status.Append((long) General.StatusID.UnableToAttachTPD, string.Format(ResourceTable.GetValue("IsDefLayer.UnableToAttachTPD"), ISDefLayerFile, layer.Name), "", "");
					Status.Append(objTPController.Status);
					return false;
				}
				if (!objTPController.SetLayer(layer)) {
					Status.Append((long) General.StatusID.UnableToAttachTPD, string.Format(ResourceTable.GetValue("IsDefLayer.UnableToAttachTPD"), ISDefLayerFile, layer.Name), "", "");
					Status.Append(objTPController.Status);
					return false;
				}
				// XPath inside the ISDef file where the footprint table's properties definition is
				// read.
				objTPController.SetTPDefXPath = "//ImageServer/ImageServiceDefinition/FootprintTable/TablePropertiesDefinition";
				objTPController.SetTPD(ISDefLayerFile);
				if (!objTPController.UpdateTablewindow()) {
					Status.Append((long) General.StatusID.UnableToAttachTPD, string.Format(ResourceTable.GetValue("IsDefLayer.UnableToAttachTPD"), ISDefLayerFile, layer.Name), "", "");
					Status.Append(objTPController.Status);
					return false;
				}
				// Its result is ignored, so a failed refresh still lets the attach return true.
				RefreshCurrentLayerTable();
				return true;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.UnableToAttachTPD, string.Format(ResourceTable.GetValue("IsDefLayer.UnableToAttachTPD"), ISDefLayerFile, layer.Name), "", "");
				Status.Append(objTPController.Status);
				return false;
			}
		}
		
		/// <summary>
		/// Refreshes table window corresponding to the selected layer
		/// </summary>
		public static bool RefreshCurrentLayerTable()
		{
			try
			{
				Status.Clear("General.RefreshCurrentLayerTable");

				// Goes through GetCurrentLayerTable, so only the footprint table of the layer
				// chosen in the target combo is refreshed.
				ITableWindow2 pTableWindow = (ITableWindow2) GetCurrentLayerTable();
				if (pTableWindow == null) {
					return false;
				}
				if (pTableWindow.TableControl == null) {
					return false;
				}

				// Signals an edit change, drops and reloads the cached rows, and then redraws, so
				// the grid shows current data.
				pTableWindow.TableControl.EditChanged();
				pTableWindow.TableControl.RemoveAndReloadCache();
				pTableWindow.TableControl.Redraw();
				// Forces a full garbage collection after every refresh.
				GC.Collect();
				return true;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, General.ResourceTable.GetValue("CriticalError.Message"), "", ex.Message.ToString());
				return false;
			}
		}
		
		/// <summary>
		/// Shows a prompt dialog to find out whether to proceed or not.
		/// </summary>
		/// <param name="ShowForNoSelection">if true, even though there is no selection show the prompt with message to inform user.</param>
		public static bool ShowSelectionPromptDialog(ESRI.ArcGIS.Carto.IFeatureLayer layer,string  title,bool ShowForNoSelection = false,bool ShowNoRecommendation = false)
		{
			try
			{
				Status.Clear("General.ShowSelectionPromptDialog");
				// Decides whether an operation on the layer should go ahead and on which features.
				// It returns false when the user cancels or answers No, and true in every other
				// case.
				IMxDocument pMxDoc = (IMxDocument)ArcApp.Document;
                IFeatureSelection pFSel;
			    
                // Read here because the all-rasters choice below refreshes the current service's
                // layer.
                ImageService pService = (ImageService) GetApplication().GetWorkSpace().GetCurrentService();
				
                pFSel = (IFeatureSelection) layer;
                ISelectionSet pSelSet = pFSel.SelectionSet;
			    
				// With no selection and ShowForNoSelection false, neither dialog appears and the
				// method returns true.
				if (pSelSet.Count <= 0 & ShowForNoSelection) {
					// There is no selection, bring up a dialog asking user whether to continue
					MsgBoxResult dialogRet = Interaction.MsgBox(ResourceTable.GetValue("ShowSelectionPromptDialog.NoSelectionMsg") + System.Environment.NewLine + ResourceTable.GetValue("ServiceEditor.ContinuePrompt"), (MsgBoxStyle) ((int) MsgBoxStyle.YesNo + (int) MsgBoxStyle.Critical + (int) MsgBoxStyle.Question), ResourceTable.GetValue("ServiceEditorTitle"));
					if ((dialogRet == MsgBoxResult.Yes)) {
						return true;
					} else {
						return false;
					}
				}

				// Prompt User to indicate if operation will affect deselected items or not
				if (pSelSet.Count != 0) {
				    SelectionPromptDialog dialog = new SelectionPromptDialog();
				    dialog.SelectedRecordCount = pSelSet.Count;
				    // The total passed to the dialog counts every feature in the class, because
				    // the filter is null.
				    dialog.TotalRecordCount = layer.FeatureClass.FeatureCount(null);
				    dialog.CurrentOperationName = title;

				    if (ShowNoRecommendation)
				        dialog.DialogMesssage = ResourceTable.GetValue("SelectionPromptDialogForSaveAs.Message");

				    // The dialog opens with the selected-only option checked.
				    dialog.CheckOption = SelectionPromptDialog.CheckOptions.OnlySelected ;
				    dialog.ShowDialog();

				    switch (dialog.SelectedOption)
				    {
				        case SelectionPromptDialog.SelectionPromptOptions.Cancel:
				            return false;
				        // Keeps the selection, so the operation works on the selected rasters
				        // only, and true is returned.
				        case SelectionPromptDialog.SelectionPromptOptions.SelectedRasters:
				            break;
				        case SelectionPromptDialog.SelectionPromptOptions.AllRasters:
				            // Choosing the all-rasters option clears the current selection
				            // and returns true, and the service layer is redrawn to drop the
				            // highlight.
				            pFSel.Clear();
				            pMxDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, pService.ServiceLayer, null);
				            break;
				    }
					
				}
				return true;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, General.ResourceTable.GetValue("CriticalError.Message"), "", ex.Message.ToString());
				return false;
			}
		}
		
		/// <summary>
		/// Returns the extent of the current map
		/// </summary>
		public static ESRI.ArcGIS.Geometry.IEnvelope GetMapExtent()
		{
			
			// Returns the fitted bounds of the active view, which is the visible map extent. It
			// returns null when the cached application is not ArcMap or when reading the view
			// fails.
			ESRI.ArcGIS.Geometry.IEnvelope functionReturnValue = null;
			try
			{
				Status.Clear("General.GetMapExtent");
				IMxDocument pMxDoc = null;
				if (myArcApp is IMxApplication) {
					pMxDoc = (IMxDocument) GetAppRef().Document;
				}

				if (pMxDoc == null) {
					return functionReturnValue;
				}
				functionReturnValue = pMxDoc.ActiveView.ScreenDisplay.DisplayTransformation.FittedBounds;
				return functionReturnValue;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, General.ResourceTable.GetValue("CriticalError.Message"), "", ex.Message.ToString());
				return functionReturnValue;
			}
		}
		
		/// <summary>
		/// Copy files only
		/// </summary>
		public static bool CopyFiles(string SourcePath, string DestinationPath, string pattern, bool CheckSubFolder = false)
		{
			// Declared outside the try so the finally can reset the progress bar even after a
			// failed copy.
			IStepProgressor pProg = null;
			try
			{
				// Copies files that match the pattern from SourcePath into DestinationPath and
				// overwrites existing files. With CheckSubFolder it also copies from each
				// immediate subfolder into a folder of the same name under the destination; the
				// loops here go only one level deep.
				IStatusBar statusbar = ArcApp.StatusBar;
				pProg = statusbar.ProgressBar;
				FileGlobber pFileGlob = new FileGlobber();
				pFileGlob.SearchFolder = SourcePath;
				pFileGlob.SearchPattern = pattern;
				if (CheckSubFolder) {
					pFileGlob.Recurse = true;
				}
				pFileGlob.Parse();

				// The progress range comes from the globber's count, which includes nested folders
				// when Recurse is set, so the bar may not reach its end.
				int TotalFiles = pFileGlob.Files.Count;
				pProg.MinRange = 1;
				pProg.MaxRange = TotalFiles;
				pProg.Message = ResourceTable.GetValue("CopyingFiles.Message");
				System.Collections.IEnumerator SubFolderEnum = null;
				// Subfolders are listed before any copying starts, so folders created during the
				// copy are not visited.
				string[] folders = System.IO.Directory.GetDirectories(SourcePath);
				SubFolderEnum = folders.GetEnumerator();

				// Copy any file in the SourcePath
				string oldPath = SourcePath;
				if (!System.IO.Directory.Exists(DestinationPath)) {
					System.IO.Directory.CreateDirectory(DestinationPath);
				}
				string[] filePaths = System.IO.Directory.GetFiles(oldPath, pattern);
				System.Collections.IEnumerator fileEnum = filePaths.GetEnumerator();
				while (fileEnum.MoveNext()) {
					System.IO.File.Copy((string) fileEnum.Current, System.IO.Path.Combine(DestinationPath, System.IO.Path.GetFileName((string) fileEnum.Current)), true);
					pProg.Show();
					pProg.Step();
				}

				if (CheckSubFolder) {
					while (SubFolderEnum.MoveNext()) {
						string EachSubFolder = System.IO.Path.Combine(DestinationPath, System.IO.Path.GetFileName((string) SubFolderEnum.Current));
						if (!System.IO.Directory.Exists(EachSubFolder)) {
							System.IO.Directory.CreateDirectory(EachSubFolder);
						}
						string[] filePaths2 = System.IO.Directory.GetFiles((string) SubFolderEnum.Current, pattern);
						System.Collections.IEnumerator fileEnum2 = filePaths2.GetEnumerator();
						while (fileEnum2.MoveNext()) {
							System.IO.File.Copy((string) fileEnum2.Current, System.IO.Path.Combine(EachSubFolder, System.IO.Path.GetFileName((string) fileEnum2.Current)), true);
							pProg.Show();
							pProg.Step();
						}
					}
				}
				return true;
			} catch (System.Exception ex) {
				// Any I/O error ends the copy and returns false; files already copied are left in
				// place.
				return false;
			} finally {
				try
				{
					StopProgressBar(pProg);
				} catch (System.Exception ex) {
				}
			}
		}
		
		/// <summary>
		/// Checks if FootprintTable window is open
		/// </summary>
		public static bool IsFootprintTableOpen()
		{
			try
			{
				// Returns true only when a table window is already open for the footprint layer of
				// the layer chosen in the target combo; nothing is opened here.
				ISDefLayer pISDefLayer = (ISDefLayer) GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;
				if (pISDefLayer != null) {
					ILayer pCurrentLayer = pISDefLayer.FootprintLayer;
					ITableWindow2 pTableWindow = (ITableWindow2) new TableWindow();
					if (pCurrentLayer is IFeatureLayer) {
						ITableWindow pTmpTableWindow = pTableWindow.FindViaLayer(pCurrentLayer);
						if (pTmpTableWindow != null) {
							return true;
						}
					}
				}
				return false;
			} catch (System.Exception ex) {
				return false;
			}
		}
		
		public static bool UpdateDataSource(ISDefLayer IsDeflayer, string theNewDatasourceFile, ESRI.ArcGIS.Carto.FeatureLayer theOldFeatureLayer)
		{
			try
			{
				// Points an existing feature layer at a shapefile in place, keeping the layer and
				// its symbology. It returns false if the file is missing or no layer is given.
				Status.Clear("UpdateDataSource");
				if (!System.IO.File.Exists(theNewDatasourceFile)) {
					return false;
				}

				if (theOldFeatureLayer == null) {
					return false;
				}

				ESRI.ArcGIS.DataSourcesFile.ShapefileWorkspaceFactory pWSF = new ESRI.ArcGIS.DataSourcesFile.ShapefileWorkspaceFactory();
				// The workspace is the file's folder and the class is its name without extension,
				// so a file fp.shp in a folder x opens class fp in workspace x.
				IWorkspace pWksp = pWSF.OpenFromFile(System.IO.Path.GetDirectoryName(theNewDatasourceFile), 0);
				IFeatureWorkspace pFeatWksp = (IFeatureWorkspace) pWksp;
				IFeatureClass pfc = pFeatWksp.OpenFeatureClass(System.IO.Path.GetFileNameWithoutExtension(theNewDatasourceFile));
				IMxDocument pMxDoc = (IMxDocument) ArcApp.Document;
				IMap pMap = pMxDoc.FocusMap;
				IMapAdmin2 pMapAdmin = (IMapAdmin2) pMap;
				IActiveView pActiveView = (IActiveView) pMap;

				IFeatureLayer pFLayer = theOldFeatureLayer;
				IFeatureClass pfcold = pFLayer.FeatureClass;

				pFLayer.FeatureClass = pfc;
				// Tells map listeners that the layer's class changed from the old one to the new
				// one; the view and the table of contents are then redrawn.
				pMapAdmin.FireChangeFeatureClass(pfcold, pfc);
				(pActiveView).Refresh();
				// and refresh content view
				pMxDoc.CurrentContentsView.Refresh(null);
				return true;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, ex.Message.ToString(), "", "");
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error, true, true);
			    return false;
			}
		}
		
		/// <summary>
		/// Copies the debug command script from the TEMP folder into the service's Scripts folder
		/// under a name chosen by wizard type. It creates Scripts when missing and returns false
		/// only when the service folder is absent or an error occurs.
		/// </summary>
		public static bool CopyISCommandScript(string ImageServiceFolder, General.WizardType WizardType)
		{
			try
			{
				string TargetScriptFile = "";

				if (!System.IO.Directory.Exists(ImageServiceFolder)) {
					return false;
				}

				if (!System.IO.Directory.Exists(System.IO.Path.Combine(ImageServiceFolder, "Scripts"))) {
					System.IO.Directory.CreateDirectory(System.IO.Path.Combine(ImageServiceFolder, "Scripts"));
				}
				switch (WizardType) {
					case General.WizardType.NewServiceWizard:
						TargetScriptFile = System.IO.Path.Combine("Scripts", "NewImageService.ISCmd");
						TargetScriptFile = System.IO.Path.Combine(ImageServiceFolder, TargetScriptFile);
						break;
					case General.WizardType.AddDataWizard:
						TargetScriptFile = System.IO.Path.Combine("Scripts", "AddRasterDatasets");
						TargetScriptFile = System.IO.Path.Combine(ImageServiceFolder, TargetScriptFile);
						bool FileExists = true;

						// Tries AddRasterDatasets-001.ISCmd up to -999 and takes the first name
						// not in use; the format "-000" turns 7 into "-007".
						for (short i = 1; i <= 999; i++) {
							string newtargetscript = TargetScriptFile + i.ToString("-000");
							if (System.IO.File.Exists(System.IO.Path.ChangeExtension(newtargetscript, "ISCmd")) == false) {
								TargetScriptFile = System.IO.Path.ChangeExtension(newtargetscript, "ISCmd");
								FileExists = false;
								break;
							}
						}

						// When all 999 names exist, the -001 file is reused and overwritten.
						if (FileExists) {
							TargetScriptFile = TargetScriptFile + "-001";
							TargetScriptFile = System.IO.Path.ChangeExtension(TargetScriptFile, "ISCmd");
						}
						break;
					case General.WizardType.AnalyzeWizard:
						TargetScriptFile = System.IO.Path.Combine("Scripts", "Analyze.ISCmd");
						TargetScriptFile = System.IO.Path.Combine(ImageServiceFolder, TargetScriptFile);
						break;
				}

				string sourceFile = System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("TEMP"), "ISCommand_Debug.ISCmd");
				// A missing source file is not an error: nothing is copied and true is still
				// returned.
				if (System.IO.File.Exists(sourceFile)) {
					System.IO.File.Copy(sourceFile, TargetScriptFile, true);
				}
				return true;
			} catch (System.Exception ex) {
				return false;
			}
		}

		/// <summary>
		/// Returns the extent of the current arcmap and sets the PS variable
		/// </summary>
		/// <param name="theServiceSRS"></param>
		/// <param name="theMxDocument"></param>
		/// <param name="CalculatedPS"></param>
		public static ESRI.ArcGIS.Geometry.IEnvelope GetCalculatedPSAndAoi(ESRI.ArcGIS.Geometry.ISpatialReference theServiceSRS, ESRI.ArcGIS.ArcMapUI.IMxDocument theMxDocument, ref double CalculatedPS)
		{
			try
			{
				// Computes the visible map extent in the service's spatial reference, and the
				// ground size of one screen pixel in meters, which is written to CalculatedPS.
				Status.Clear("GetCalculatedPSAndAoi");
				double dblAoiWidth = 0;
				double dblPixelLen = 0;

				IDisplay pDisplay = (IDisplay)theMxDocument.ActiveView.ScreenDisplay;
				// The fitted bounds are cloned so that projecting does not change the display's
				// own envelope.
				IEnvelope pGeomEnv = (IEnvelope) ((IClone) pDisplay.DisplayTransformation.FittedBounds).Clone();
				//get the screen rectangle dimension
				tagRECT pScreenRect = pDisplay.DisplayTransformation.get_DeviceFrame();
				//set the projection to service SRS to be used on calculating Pixel Size
				//and final Area of Interest
				pGeomEnv.Project(theServiceSRS);

				// Maps the projected extent to device coordinates so its width can be measured in
				// pixels.
				pDisplay.DisplayTransformation.TransformRect(pGeomEnv, ref pScreenRect, 1);

				dblAoiWidth = pGeomEnv.Width;
				dblPixelLen = (pScreenRect.right - pScreenRect.left);
				// Ground units per pixel: a projected width of 5000 units over a frame 1000 pixels
				// wide gives 5 before the conversion to meters.
				CalculatedPS = dblAoiWidth / dblPixelLen;
				// The conversion is given the service spatial reference, matching the units in
				// which the width was measured after projecting.
				CalculatedPS = ESRI.ImageServer.ArcUtility.SrsUtility.ConvertPixelSizeToMeters(CalculatedPS,ESRI.ImageServer.ArcUtility.SrsUtility.ToSpatialReferenceXml(theServiceSRS));
				
				// On failure this returns null and leaves CalculatedPS as it was before the
				// failing step.
				return pGeomEnv.Envelope;
			} catch (System.Exception ex) {
				Status.Append((long) General.StatusID.Undefined, ex.Message.ToString(), "", "");
			    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error, true, true);
				return null;
			}
		}
		
		/// <summary>
		/// Drives the progressor to position 100, steps it, hides it and clears its message. It
		/// then fetches a ProgressBar property by late binding and resets that bar's position to 0.
		/// Every failure is ignored, and the method always returns null.
		/// </summary>
		public static object StopProgressBar(ESRI.ArcGIS.esriSystem.IStepProgressor progressor)
		{
			try
			{
				progressor.Position = 100;
				progressor.Step();
				progressor.Hide();
				progressor.Message = "";
				object progressBar = NewLateBinding.LateGet(progressor, null, "ProgressBar", new object[] {}, null, null, null);
				NewLateBinding.LateSetComplex(progressBar, null, "Position", new object[] {0}, null, null, false, true);
			} catch (System.Exception ex) {
			}
			return null;
		}
		
		/// <summary>
		/// Set by callers around long operations; while it is true, CurrentServiceEditMode reports
		/// false.
		/// </summary>
		public static bool ProcessGoingOn {
			get { return MyProcessGoingOn; }
			set { MyProcessGoingOn = value; }
		}

		/// <summary>
		/// Returns the decimal separator of the current culture
		/// </summary>
		public static string GetCurrentLocalNumberDecimalSeperator()
		{
			try
			{
				// Reads the separator from the current thread's culture, so it changes with that
				// thread's settings; an empty string is returned on failure.
				return System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			} catch (System.Exception ex) {
				return "";
			}
		}
		
		/// <summary>
		/// All state is static, so constructing any instance starts the one-time resource and log
		/// setup, and later instances do nothing because of the loaded flag.
		/// </summary>
		public General()
		{
			try
			{
				// Loads the status resource table.
				LoadResourceTable();
			} catch (System.Exception ex){}
		}
		
		/// <summary>
		/// Returns path of the ServiceEditor.XFDef file for current user
		/// </summary>
		public static string GetXFDefFilePath()
		{
			
			// Builds the path to ServiceEditor.XFDef in the user's application data folder; it
			// returns null if looking up the folder throws. The file may not exist.
			string functionReturnValue = default(string);
			try
			{
				string UserXFFile = System.IO.Path.Combine(SystemUtility.GetSpecialFolderPath(SystemUtility.SpecialFolderPath.UserApplicationData), "ServiceEditor.XFDef");
				functionReturnValue = UserXFFile;
			} catch (System.Exception ex){}
			return functionReturnValue;
		}

		/// <summary>
		/// Returns path of the ServiceEditor.XADef file for current user
		/// </summary>
		public static string GetXADefFilePath()
		{

			// Builds the path to ServiceEditor.XADef in the same folder through SystemUtility;
			// ReportStatus finds its filter file through a different folder lookup.
			string functionReturnValue = default(string);
			try
			{
				string UserXFFile = System.IO.Path.Combine(SystemUtility.GetSpecialFolderPath(SystemUtility.SpecialFolderPath.UserApplicationData), "ServiceEditor.XADef");
				functionReturnValue = UserXFFile;
			}
			catch (System.Exception ex) { }
			return functionReturnValue;
		}
		
	}
}
