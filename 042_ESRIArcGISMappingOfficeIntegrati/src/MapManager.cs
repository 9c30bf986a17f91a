using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Portal;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Linq;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources;
using Strings = ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources.Strings;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting;
using Microsoft.Office.Interop.Excel;
using System.Windows.Markup;
using System.Windows.Interop;
using System.Windows.Media;
using ESRI.ArcGIS.Client.WebMap;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
	/// <summary>
	/// Handles the "Add to sheet", "Link views", and "Hibernate maps" behavior of the maps.
	/// </summary>
	public class MapManager : IDisposable
	{
		#region Constructor

		/// <summary>
		/// The maps of one workbook. The workbook gets its id if it has none yet; saving snapshots the maps,
		/// closing stops their updates.
		/// </summary>
		public MapManager(Workbook workbook)
		{
			maps = new List<EMFMap>();
			_snapshotCreateLock = new object();
			WorkbookId = ExcelHelper.GetEsriWorkbookId(workbook) ?? ExcelHelper.SetEsriWorkbookId(workbook);
			WorkbookHash = workbook.GetHashCode();
			var vstoWorkbook = Globals.Factory.GetVstoObject(workbook);
			vstoWorkbook.BeforeSave += vstoWorkbook_BeforeSave;
			vstoWorkbook.BeforeClose += vstoWorkbook_BeforeClose;
		}

		#endregion

		#region Public Properties

		public bool AreMapExtentsLinked { get; set; }

		public bool IsMigrated { get; set; }

		/// <summary>
		/// The last valid linked map extent.
		/// </summary>
		public string LastValidLinkedMapExtent { get; set; }

		/// <summary>
		/// This is the unique identifier of the workbook, assigned by Vsto.
		/// </summary>
		public string WorkbookId { get; private set; }
		private int WorkbookHash { get; set; }
		#endregion

		#region Private Properties

		private List<EMFMap> maps;
		private object _snapshotCreateLock;

		/// <summary>
		/// Gets the workbook object that contains this instance of the MapManager.
		/// </summary>

		internal RCWContainer<Workbook> GetWorkbook()
		{
			return Utility.GetExcelWorkbook(WorkbookId);
		}

		internal List<EMFMap> Maps { get { return maps; } }

		internal IEnumerable<EMFMap> VisibleMaps { get { return maps.Where(m => m.MapControl != null); } }
		#endregion

		#region Private Methods

		private void vstoWorkbook_BeforeSave(bool SaveAsUI, ref bool Cancel)
		{
			if (Globals.ThisAddIn.IsEsriWebRootContentAccessible)
			{
				SnapshotCreate(true, true);
			}
		}

		private void vstoWorkbook_BeforeClose(ref bool Cancel)
		{
			this.IsWorkbookClosing = true;
		}

		internal bool IsWorkbookClosing { get; private set; }

		public int GetNonMinimizedMapCount()
		{
			int n = 0;
			foreach (EMFMap map in Maps)
			{
				if (map.IsMapMinimized == false)
					n++;
			}
			return n;
		}

		// pin and unpin
		public void PopInOutMap(EMFMap map)
		{
			if (string.IsNullOrWhiteSpace(map.EsriSheetId))
			{
				// This is an unpinned map
				if (GetPinnedMapCountOnActiveSheet() >= MapUtilities.MAX_MAPS_PER_SHEET)
				{
					using (var workbook = GetWorkbook())
					{
						RTLHelper.Instance.WindowsMessageBox(string.Format(Strings.MaxPinnedMapsExceeded, MapUtilities.MAX_MAPS_PER_SHEET), workbook.Obj.ActiveSheet.Name, MessageBoxButton.OK, MessageBoxImage.Exclamation);
					}
				}
				else
				{
					// as there are unpinned maps, they might overlap with the pinned map so restore these if they are minimized so users can see them
					ExcelHelper.RestoreMinimizedExcelWindows();
					PopInMap(map);
				}
			}
			else
			{
				PopOutMap(map);
			}
			Globals.ThisAddIn.HiliteMap(map);
		}

		public void PopInMap(EMFMap map)
		{
			double left, top, width, height;

			// Figure out where we are placing it
			MapUtilities.ConvertPixelsToPoints(map.GetLocation(), map.GetSize(), out left, out top, out width,
											   out height);

			Microsoft.Office.Tools.Excel.Worksheet worksheet = null;
	
			// Attach it to the current sheet
			using (RCWContainer<Workbook> wb = GetWorkbook())
			{
				if (wb.Obj != null)
				{
					Worksheet objworksheet = (Worksheet)wb.Obj.ActiveSheet;
					map.EsriSheetId = ExcelHelper.GetEsriSheetId(objworksheet, true);
					worksheet = Globals.Factory.GetVstoObject(objworksheet);

					// Activate the current worksheet
					wb.Obj.Activate();
					objworksheet.Activate();
				}
			}

			// The Form needs to go away before the new AnchoredMap is created, so save the webbrowser in a temp
			M4OWebBrowser browser = map.FloatingMap.WebBrowser;
			map.FloatingMap.WebBrowser = null;
			map.FloatingMap.Close();
			map.FloatingMap.Dispose();
			// The control is cleared first so nothing refers to the disposed form while the
			// anchored map is being built.
			map.MapControl = null;

			// Create the AnchoredMap object
			AnchoredMap mapControl = new AnchoredMap(browser);
			map.MapControl = mapControl;

			mapControl.Text = map.Name;
			mapControl.Size = map.GetSize();

			// A failure here is swallowed, which leaves the map holding an anchored control with
			// no site on the sheet.
			try
			{
				// Add the map to the active worksheet
				Microsoft.Office.Tools.Excel.ControlSite site = worksheet.Controls.AddControl(mapControl, left, top, width, height,
																							   map.Id);
				site.Placement = XlPlacement.xlFreeFloating;

				map.Site = site;

				// Update the Map dimensions
				map.Left = left;
				map.Top = top;
				map.Width = width;
				map.Height = height;

				// Register for on resize events on the sheet
				map.AddControlSiteListener();

				Win32Methods.UpdateWindow(mapControl.Parent.Handle);
			}
			catch (Exception)
			{
				// Most likely the user deleted the worksheet in excel (i.e. switched to another sheet) before clicking Add to Sheet 
			}
		}

		public void PopOutMap(EMFMap map)
		{
			using (RCWContainer<Workbook> wb = GetWorkbook())
			{
				// Save away what we need
				M4OWebBrowser browser = map.AnchoredMap.WebBrowser;
				AnchoredMap mapControl = map.AnchoredMap;
				// Free up the browser
				map.AnchoredMap.WebBrowser = null;

				// Needed in case the Parent is a Sheet
				mapControl.Parent = null;

				map.RemoveControlSiteListener();
				Microsoft.Office.Tools.Excel.Worksheet currentSheet = Utility.GetSheetByEsriSheetId(wb, map.EsriSheetId);
				if (currentSheet != null)
					currentSheet.Controls.Remove(mapControl);
				map.Site.Delete();
				map.Site = null;
				map.MapControl = null;
				map.EsriSheetId = null;

				// Figure out where we are placing it
				Point location;
				Size size;
				MapUtilities.ConvertPointsToPixels(map.Left, map.Top, map.Width, map.Height, out location, out size);

				map.SetLocation(location);
				map.SetSize(size);

				FloatingMap form = CreateForm(browser);

				form.Location = map.GetLocation();
				form.Size = map.GetSize();
				form.Text = map.Name;

				map.MapControl = form;
				Globals.ThisAddIn.MapIdLastFocus = map.Id;

				//dirty the workbook to force it to be modified
				UserControl userControl = new UserControl();
				userControl.Visible = false;
				Microsoft.Office.Tools.Excel.Worksheet vstoSheet = Globals.Factory.GetVstoObject(Globals.ThisAddIn.Application.ActiveSheet);
				var controlSite = vstoSheet.Controls.AddControl(userControl, 0, 0, 0, 0, "alsdjgblaksjdflk");
				controlSite.Delete();
				controlSite.Dispose();
			}
		}

		internal void SetMapVisibility(EMFMap map, bool isHidden, bool isOverride)
		{
			if (map.FloatingMap != null)
			{
				map.FloatingMap.Visible = !isHidden;
			}
			else if (map.Site != null)
			{
				map.Site.Visible = !isHidden;
			}
			// With the override set only the window changes, so the map's own hidden state
			// survives a later "show all".
			if (!isOverride)
			{
				map.IsHidden = isHidden;
			}
		}

		private bool _allMapsHidden = false;
		public bool AllMapsHidden
		{
			get
			{
				return _allMapsHidden;
			}
			set
			{
				if (value != _allMapsHidden)
				{
					_allMapsHidden = value;
					foreach (EMFMap map in maps)
					{
						// A map stays hidden when either everything is hidden or the map itself
						// was hidden; the override flag keeps its own hidden state untouched.
						bool hidden = _allMapsHidden || map.IsHidden;
						SetMapVisibility(map, hidden, true);
					}
				}
			}
		}

		private bool _allFloatingMapsHidden = false;
		public bool AllFloatingMapsHidden
		{
			get
			{
				return _allFloatingMapsHidden;
			}
			set
			{
				if (value != _allFloatingMapsHidden)
				{
					_allFloatingMapsHidden = value;
					foreach (EMFMap map in maps)
					{
						if (map.FloatingMap != null)
						{
							bool hidden = _allFloatingMapsHidden || map.IsHidden;
							SetMapVisibility(map, hidden, true);
						}
					}
				}
			}
		}

		internal Point? FindNonOverelappingFloatingWindowLocation(int mapwidth, int mapheight, Point loc)
		{
			int offsetrec = 30;
			var vscreen = SystemInformation.VirtualScreen;

			// Null is returned only when the start point would push the map past both the right
			// and bottom edges of the virtual screen.
			if (loc.X + mapwidth > vscreen.Right && loc.Y + mapheight > vscreen.Bottom)
				return null;

			Point referencePt = loc;
			for (int i = 0; i < maps.Count; i++)
			{
				// A floating map lying within 5 units of the candidate point counts as
				// overlapping, and the point is moved 30 units right and down.
				if (!maps[i].IsPinned && Math.Abs((referencePt.X - maps[i].Left)) < 5 && Math.Abs((referencePt.Y - maps[i].Top)) < 5)
				{
					Point offPt = referencePt;
					offPt.X += offsetrec;
					offPt.Y += offsetrec;
					if (offPt.X + mapwidth > vscreen.Right)
						offPt.X = vscreen.Right - mapwidth;
					if (offPt.Y + mapheight > vscreen.Bottom)
						offPt.Y = vscreen.Bottom - mapheight;

					// When clamping to the screen edge leaves the point where it was, no further
					// position can be tried, so the search stops with null.
					if (offPt == referencePt)
						return null;
					else
						return FindNonOverelappingFloatingWindowLocation(mapwidth, mapheight, offPt);
				}

			}
			return referencePt;
		}

		internal EMFMap AddMap()
		{
			if (maps.Count >= MapUtilities.MAX_MAPS_PER_WORKBOOK)
			{
				using (RCWContainer<Workbook> wb = GetWorkbook())
				{
					RTLHelper.Instance.WindowsMessageBox(string.Format(Strings.MaxTotalMapsExceeded, MapUtilities.MAX_MAPS_PER_WORKBOOK), wb.Obj.ActiveSheet.Name, MessageBoxButton.OK, MessageBoxImage.Exclamation);
					return null;
				}
			}

			var starLoc = MapUtilities.DefaultFloatingMapLocation(EMFMap.DEFAULT_WIDTH, EMFMap.DEFAULT_HEIGHT);
			// The overlap search only runs when some floating map exists; otherwise the default
			// location is used as it is.
			if (maps.Where(x => x.IsPinned == false).Count() > 0)
			{
				var loc = FindNonOverelappingFloatingWindowLocation(EMFMap.DEFAULT_WIDTH, EMFMap.DEFAULT_HEIGHT, starLoc);
				if (loc != null)
					starLoc = loc.Value;
			}

			FloatingMap form = CreateForm(null, starLoc, MapUtilities.EMFAppUrl);

			form.Location = starLoc;
			form.Size = DefaultFormSize;

			//Set the Map Size to be the same as the Form Size
			EMFMap map = new EMFMap(form, null, this.WorkbookId);
			map.Id = GetNextMapId();
			map.Name = String.Format(Strings.DefaultMapName, GetNextMapNumber());
			map.SetLocation(form.Location);
			map.SetSize(form.Size);

			//set the form text
			form.Text = map.Name;

			form.WebBrowser.ObjectForScripting = new ScriptingHelper(map, this);

			maps.Add(map);
			Globals.ThisAddIn.MapIdLastFocus = map.Id;
			return map;
		}

		private string GetNextMapId()
		{
			return Guid.NewGuid().ToString("N");
		}

		private string GetNextMapNumber()
		{
			using (var workbook = GetWorkbook())
			{
				string returnString = ExcelHelper.GetNextMapId(workbook.Obj);

				//See if there are any maps
				if (maps.Count > 0)
				{
					EMFMap map = maps.FirstOrDefault(x => x.Id == returnString);
					//While the number exists, find the next one
					while (map != null)
					{
						returnString = ExcelHelper.GetNextMapId(workbook.Obj);
						map = maps.FirstOrDefault(x => x.Id == returnString);
					}
				}
				return returnString;
			}
		}

		private Size DefaultFormSize
		{
			get
			{
				return new System.Drawing.Size(EMFMap.DEFAULT_WIDTH, EMFMap.DEFAULT_HEIGHT);
			}
		}

		private FloatingMap CreateForm(M4OWebBrowser browser = null, Point? location = default(Point?), string startupUrl = null)
		{
			// A fresh form starts at the given URL; passing a browser reuses an existing one and
			// its loaded page.
			FloatingMap form = browser == null ? new FloatingMap(startupUrl, false) : new FloatingMap(browser);
			// With neither a browser nor a URL the form shows a loading page instead of a blank
			// one.
			if (browser == null && string.IsNullOrEmpty(startupUrl))
				form.WebBrowser.DocumentText = ApplicationUtils.GetLoadingHtml();
			if (location != null)
			{
				form.StartPosition = FormStartPosition.Manual;
				form.Location = (Point)location;
			}
			// Create a NativeWindow and assign it the handle of the current process.
			// Since the Excel window is a Window instead of Form, we need to wrap a window object
			// in order to use a native form's functionality of setting the main window as its parent.
			// This is needed so the floating maps can never be popped underneath Excel, but only within.
			NativeWindow excelWindow = new NativeWindow();
			excelWindow.AssignHandle(new IntPtr(Globals.ThisAddIn.Application.Application.Hwnd));
			//Show the map
			form.Show(excelWindow);
			// The handle is released right after Show so this wrapper does not keep a hold on the
			// Excel main window.
			excelWindow.ReleaseHandle();
			
			form.ResizeEnd += new EventHandler(form_ResizeEnd);
			form.FormClosing += new FormClosingEventHandler(form_FormClosing);
			return form;
		}

		private void form_ResizeEnd(object sender, EventArgs e)
		{
			FloatingMap form = sender as FloatingMap;
			if (form != null)
			{
				EMFMap map = GetMapInstance(form);
				if (map != null)
				{
					map.SetLocation(form.Location);
					map.SetSize(form.Size);
					Globals.ThisAddIn.MapIdLastFocus = map.Id;
				}
			}
		}

		private void form_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing is cancelled unless the form has been marked closable, so the user's close
			// button never removes a map by itself.
			e.Cancel = true;
			FloatingMap form = sender as FloatingMap;
			if (form != null && form.CanCloseForm)
			{
				e.Cancel = false;
				EMFMap map = maps.FirstOrDefault(x => x.FloatingMap == form);
				// A pinned map, or any map during hibernation, stays in the list so it can be
				// revived later.
				if (map != null && string.IsNullOrWhiteSpace(map.EsriSheetId) && !Globals.ThisAddIn.IsHibernatingMaps)
				{
					maps.Remove(map);
				}
				form.ResizeEnd -= form_ResizeEnd;
				form.FormClosing -= form_FormClosing;
			}
			// A close attempt that was refused on a minimized map restores it instead.
			if (form != null && !form.CanCloseForm && form.IsMapMinimized)
			{
				form.ToggleMinimizeRestore();
			}
		}

		public void RemoveMap(EMFMap map)
		{
			if (map == null)
				return;
			maps.Remove(map);
			// Layers are left in place while the workbook is closing.
			if (!IsWorkbookClosing)
				map.DisposeAllLayers();
			if (map.FloatingMap != null)
			{
				// Marking the form closable lets form_FormClosing allow the close and remove the
				// map from the list.
				map.FloatingMap.CanCloseForm = true;
				map.FloatingMap.Close();
			}
			else if (map.AnchoredMap != null)
			{
				Control parent = map.AnchoredMap.Parent;

				using (RCWContainer<Workbook> wb = GetWorkbook())
				{
					Microsoft.Office.Tools.Excel.Worksheet currentSheet = Utility.GetSheetByEsriSheetId(wb, map.EsriSheetId);
					if (currentSheet != null)
						currentSheet.Controls.Remove(map.AnchoredMap);
				}
				if (parent != null)
					parent.Dispose();
			}
			//Ok to always reset it since the next time the form gets focus (if it does) it will be
			//set again.
			Globals.ThisAddIn.MapIdLastFocus = "";
		}

		public EMFMap GetMapInstance(IM4OMapControl cntrl)
		{
			if (cntrl == null)
				return null;
			foreach (EMFMap map in maps)
			{
				if (map.MapControl == cntrl)
					return map;
			}
			return null;
		}

		private string GetMapInfoFromStorage()
		{
			if (WorkbookId != null)
			{
				Worksheet sheet = ExcelHelper.GetMapInfoSheet(WorkbookId);
				if (sheet != null)
				{
					StringBuilder strBuilder = new StringBuilder();
					var rangeData = sheet.UsedRange;
					if (rangeData != null && rangeData.Value != null)
					{
						// A single used column comes back as a scalar rather than an array, so it
						// is appended directly.
						if(rangeData.Columns.Count == 1)
						{
							strBuilder.Append(rangeData.Value);
						}
						else
						{
							var dataVals = (object[,])rangeData.Value;
							if (dataVals != null)
							{
								// Chunks sit side by side in row 1, so they are joined in column
								// order to rebuild the saved string.
								for (int i = 1; i <= dataVals.Length; i++)
								{
									strBuilder.Append(dataVals[1, i]);
								}
							}
						}
						
						return strBuilder.ToString();
					}
				}
			}
			return string.Empty;
		}

		public void ReadMapsFromStorage()
		{
			if (!string.IsNullOrEmpty(WorkbookId))
			{
				var mapInfoFromStorage = string.Empty;
				if (!string.IsNullOrEmpty(WpfMapImportHelper.WpfMapsJson))
				{
					mapInfoFromStorage = WpfMapImportHelper.WpfMapsJson;
					// Imported JSON is written to the hidden sheet at once and the import buffer
					// is cleared, so it is read only once.
					SaveMapsToStorage(mapInfoFromStorage); // Save the cell
					WpfMapImportHelper.WpfMapsJson = string.Empty;
				}
				else
				{
					mapInfoFromStorage = GetMapInfoFromStorage();
				}
				JavaScriptSerializer serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
				var rootObj = serializer.DeserializeObject(mapInfoFromStorage) as IDictionary<string, object>;
				if (rootObj != null)
				{
					if (rootObj.ContainsKey("extentsLinked"))
					{
						// The cast assumes extentsLinked was stored as a JSON boolean.
						AreMapExtentsLinked = (bool)rootObj["extentsLinked"];
					}
					var version = rootObj.GetInt("version", 0);

					if (rootObj.ContainsKey("maps"))
					{
						var mapsInStorage = rootObj["maps"] as object[];
						if (mapsInStorage != null)
						{
							foreach (object obj in mapsInStorage)
							{
								EMFMap map = new EMFMap((IDictionary<string, object>)obj, WorkbookId);
								map.WasCreatedFromStorage = true;
								// Entries saved without an id get a fresh one so every map in the
								// list has an id.
								if (string.IsNullOrEmpty(map.Id))
									map.Id = GetNextMapId();
								maps.Add(map);
							}
						}
					}
				}
			}
		}

		private string ConvertMapsToJson()
		{
			// When no user is signed in, the stored JSON is kept as it is, except that entries for
			// maps no longer open are dropped; nothing is rebuilt from the live maps.
			if (!Globals.ThisAddIn.UserManager.IsUserSignedIn)
			{
				//limit what is being saved
				var currentMaps = GetMapInfoFromStorage();
				// Migrated workbooks keep their stored JSON unchanged.
				if (IsMigrated)
					return currentMaps;
				JavaScriptSerializer serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
				Dictionary<string, object> souceJson = serializer.DeserializeObject(currentMaps) as Dictionary<string, object>;
				if (souceJson == null)
					return currentMaps;
				if (!souceJson.ContainsKey("maps"))
					return currentMaps;
				object[] mapsInSouceJson = souceJson["maps"] as object[];
				if (mapsInSouceJson == null)
					return currentMaps;
				var instMaps = maps.Where(x => (x.FloatingMap != null && !x.FloatingMap.IsDisposed) || x.EsriSheetId != null).ToList();
				var filterdMaps = new List<Dictionary<string, object>>();
				bool updateCell = false;
				foreach (Dictionary<string, object> mapSource in mapsInSouceJson)
				{
					var mapId = mapSource.GetString("Id", false);
					var mapInd = instMaps.FirstOrDefault(p => p.Id == mapId);
					if (mapInd == null)
					{
						updateCell = true;
						continue;
					}
					filterdMaps.Add(mapSource);
				}
				// The JSON is rebuilt only when an entry was removed; otherwise the stored text is
				// returned exactly as it was read.
				if (updateCell)
				{
					var updatedJsonArry = filterdMaps.ToArray();
					souceJson["maps"] = updatedJsonArry;
					var rv = ExcelUtilities.ToJson(souceJson);
					return rv;
				}
				return currentMaps;
			}
			else
			{
				Dictionary<string, object> rootDictionary = new Dictionary<string, object>();
				rootDictionary["extentsLinked"] = AreMapExtentsLinked;
				rootDictionary["version"] = 1;
				// Only maps still open as a live floating form, or pinned to a sheet, are written
				// out.
				var currMapInst = maps.Where(x => (x.FloatingMap != null && !x.FloatingMap.IsDisposed) || x.EsriSheetId != null).ToList();
				if (currMapInst.Count > 0)
				{
					// One signal is expected per map, and each one comes from the
					// SaveMapSpecification callback, so the wait below returns only after every
					// map has answered.
					CountdownEvent pendingResponses = new CountdownEvent(currMapInst.Count);
					bool invokeSuccessful = true;
					foreach (EMFMap map in currMapInst)
					{
						Dictionary<string, object> parameters = new Dictionary<string, object>();
						// The id is prefixed with the workbook hash so specifications from
						// different workbooks with the same map id stay apart.
						parameters["mapId"] = string.Format("{0}-{1}", WorkbookHash, map.Id);
						map.InvokeInterOp("SaveMapSpecification", (s, e) =>
						{
							if (!string.IsNullOrEmpty(e.Error))
							{
								invokeSuccessful = false;
							}
							pendingResponses.Signal();
						}, parameters);
					}
					pendingResponses.Wait();
					// If any map reported an error the method returns an empty string instead of a
					// partial list of maps.
					if (!invokeSuccessful)
						return string.Empty;

					object[] mapsInStorage = new object[currMapInst.Count];
					for (int i = 0; i < currMapInst.Count; i++)
					{
						mapsInStorage[i] = currMapInst[i].Serialize();
					}
					rootDictionary["maps"] = mapsInStorage;
				}

				var rv = ExcelUtilities.ToJson(rootDictionary);
				return rv;
			}
		}

		public void SaveMapsToStorage(String mapsJson)
		{
			if (WorkbookId != null)
			{
				Worksheet sheet = ExcelHelper.GetMapInfoSheet(WorkbookId);
				if (sheet != null)
				{
					//Excel has a max character range for each cell
					//To get around this we carve up the string into strings of the max or less and stick each one in an individual cell.
					string[] arStr = MapInfoChunk(mapsJson, 32767).ToArray();
					
					// Clearing first keeps cells from an earlier, longer save from being appended
					// to the new text when it is read back.
					sheet.Cells.ClearContents(); //clear old contents out 
					// Reading the whole first row gives a 1-based two-dimensional array that can
					// be filled and written back in one call instead of once per cell.
					var data = (object[,])sheet.Rows[1].Value;
					int idx = 0;
					foreach(string d in arStr)
					{
						data[1, ++idx] = d;
					}
					sheet.Rows[1].Value = data;
				}
			}
		}

		private static IEnumerable<string> MapInfoChunk(string str, int chunkSize)
		{
			if (str == null)
				yield break;
			for (int idx = 0; idx < str.Length; idx += chunkSize)
				yield return str.Substring(idx, Math.Min(chunkSize, str.Length - idx));
		}

		#endregion

		internal int GetPinnedMapCountOnActiveSheet()
		{
			int pinnedMapCountOnActiveSheet = 0;
			using (var workbook = this.GetWorkbook())
			{
				if (workbook.Obj != null)
				{
					string esriShtCurrId = ExcelHelper.GetEsriSheetId(workbook.Obj.ActiveSheet, true);
					if (Maps != null)
					{
						foreach (EMFMap map in Maps)
						{
							// The active sheet's id is compared against each map's sheet id;
							// floating maps have no sheet id and never match.
							if (esriShtCurrId.Equals(map.EsriSheetId))
								pinnedMapCountOnActiveSheet++;
						}
					}
				}
			}
			return pinnedMapCountOnActiveSheet;
		}

		public bool IsActiveWorksheetUnderCapacity()
		{
			int pinnedMapCountOnActiveSheet = GetPinnedMapCountOnActiveSheet();
			return pinnedMapCountOnActiveSheet < MapUtilities.MAX_MAPS_PER_SHEET;
		}

		public void RestoreNextMap()
		{
			if (restoreMaps != null)
			{
				if (restoreMaps.Count > 0)
				{
					SnapMap sm = restoreMaps[0];
					restoreMaps.RemoveAt(0);
					// Maps are navigated one at a time, taking the first queued map on each call.
					sm.map.WebBrowser.Navigate(MapUtilities.EMFAppUrl);
				}
			}
			// The ribbon is refreshed once the queue of maps to restore is empty.
			if (!RestoreInProgress())
			{
				RibbonHelper.Refresh();
			}
		}

		public bool RestoreInProgress()
		{
			if (restoreMaps == null || restoreMaps.Count == 0)
				return false;
			return true;
		}

		#region ProgramaticSheetChange
		List<SnapMap> restoreMaps = null;
		Worksheet restoreActiveSheet = null;
		internal void ReloadMaps()
		{
			restoreActiveSheet = null;
			for (int i = 0; i < Maps.Count; i++)
			{
				SnapMap sm = new SnapMap();
				sm.map = maps[i];
				restoreMaps.Add(sm);

				sm.map.ReloadMap();
			}

			// now have one navigate
			RestoreNextMap();
		}
		#endregion

		List<SnapMap> snaps = null;

		public void SnapshotCreate(bool ignoreUnpinned, bool preserveBrowser)
		{
			// To prevent the deadlock skip the snapshot if already in progresse
			if (Monitor.TryEnter(_snapshotCreateLock))
			{
				try
				{
					// Settings are written to the hidden sheet before any map is torn down, while
					// every map can still answer the save request.
					var jsonToSave = ConvertMapsToJson();
					if (!string.IsNullOrEmpty(jsonToSave))
						SaveMapsToStorage(jsonToSave);
					// The list is cleared each time, so it only ever holds the maps from the
					// latest snapshot.
					snaps.Clear();
					for (int i = 0; i < maps.Count; i++)
					{
						// by default asked to snapshot all the maps
						// but in case of before save (or close) only
						// snapshot the pinned when and skip unpinned
						if ((ignoreUnpinned == false) || (maps[i].IsPinned))
						{
							SnapMap sm = new SnapMap();
							sm.map = maps[i];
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
					Monitor.Exit(_snapshotCreateLock);
				}
			}
		}

		private void SnapshotHibernateMap(SnapMap sm, bool preserveBrowser)
		{
			// Pinned maps become pictures on their sheet; floating maps only lose their window.
			if (sm.map.IsPinned)
				SnapshotHibernatePinnedMap(sm, preserveBrowser);
			else
				SnapshotHibernateUnpinnedMap(sm);
		}

		private void SnapshotHibernatePinnedMap(SnapMap sm, bool preserveBrowser)
		{
			// Get handle to Excel
			using (RCWContainer<Workbook> wb = GetWorkbook())
			{
				EMFMap map = sm.map;

				// Get Handle to Worksheet
				Microsoft.Office.Tools.Excel.Worksheet worksheet = Utility.GetSheetByEsriSheetId(wb, map.EsriSheetId);
				// maybe its a restore when worksheet is already removed
				if (worksheet == null)
					return;

				string name = null;
				try
				{
					// Copy the map to a static image (will be inserted as a Picture in the Excel Sheet)
					name = map.GetMapAsImageFile();

					// Save away what we need
					if (preserveBrowser == true)
					{
						sm.browser = map.AnchoredMap.WebBrowser;
					}
					AnchoredMap mapControl = map.AnchoredMap;
					// Free up the browser
					map.AnchoredMap.WebBrowser = null;

					// Needed in case the Parent is a Worksheet
					mapControl.Parent = null;

					map.RemoveControlSiteListener();
					worksheet.Controls.Remove(mapControl);
					map.Site.Delete();
					map.Site = null;
					map.MapControl = null;

					// convert original map dims to single
					Single left = Convert.ToSingle(map.Left);
					Single top = Convert.ToSingle(map.Top);
					Single width = Convert.ToSingle(map.Width);
					Single height = Convert.ToSingle(map.Height);

					// Add the Static Image to the Worksheet
					Microsoft.Office.Interop.Excel.Shape shape = worksheet.Shapes.AddPicture(name,
																Microsoft.Office.Core.MsoTriState.msoFalse,
																Microsoft.Office.Core.MsoTriState.msoTrue,
																left,
																top,
																width,
																height);
					// The picture takes the map's name so it can be found by name and removed on
					// revive.
					shape.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoTrue;
					shape.Name = map.Name;
					sm.staticImage = shape;
				}
				finally
				{
					if (string.IsNullOrEmpty(name) == false)
						File.Delete(name);
				}
			}
		}

		private void SnapshotHibernateUnpinnedMap(SnapMap sm)
		{
			EMFMap map = sm.map;
			// The browser is detached before closing so it is not disposed with the form.
			map.FloatingMap.WebBrowser = null;
			map.FloatingMap.Close();
			map.FloatingMap.Dispose();
			map.MapControl = null;
		}

		private void SnapshotReviveMap(SnapMap sm)
		{
			// A revived map is treated as if it was loaded from storage.
			sm.map.WasCreatedFromStorage = true;
			if (sm.map.IsPinned)
				SnapshotRevivePinnedMap(sm);
			else
				SnapshotReviveUnpinnedMap(sm);
		}

		private void SnapshotRevivePinnedMap(SnapMap sm)
		{
			using (RCWContainer<Workbook> wb = GetWorkbook())
			{
				EMFMap map = sm.map;
				// make sure this is not a buggered case of an object who has not been properly disposed off
				if (map.Site == null)
				{
					// Create the AnchoredMap (or reuse the one we model off of }
					AnchoredMap mapControl = null;
					if (sm.browser != null)
					{
						mapControl = new AnchoredMap(sm.browser);
					}
					else
					{
						mapControl = new AnchoredMap();
						mapControl.WebBrowser.DocumentText = ApplicationUtils.GetLoadingHtml();
					}
					mapControl.Text = map.Name;
					map.MapControl = mapControl;

					// Make sure they are the same size - the size will be arguably the same unless the map has been
					// modified significantly since saved
					Size msize = map.GetSize();
					mapControl.Size = msize;
					map.SetSize(msize);

					// Register JS Hook-ups
					mapControl.WebBrowser.ObjectForScripting = new ScriptingHelper(map, this);

					// Make sure the Anchored Map is Dock Filled
					mapControl.Dock = System.Windows.Forms.DockStyle.Fill;

					// Setup the Dimensions
					double left = map.Left;
					double top = map.Top;

					// Get Handle to Worksheet
					Microsoft.Office.Tools.Excel.Worksheet worksheet = Utility.GetSheetByEsriSheetId(wb, map.EsriSheetId);

					XlPlacement placement = XlPlacement.xlFreeFloating;

					try
					{
						// Add the map to the active worksheet
						Microsoft.Office.Tools.Excel.ControlSite site = worksheet.Controls.AddControl(map.AnchoredMap, left, top,
																									   msize.Width, msize.Height,
																									   map.Id);
						site.Placement = placement;

						map.Site = site;

						map.WorkbookId = WorkbookId;
						// Register for on resize events on the sheet
						map.AddControlSiteListener();
					}
					catch (Exception)
					{
						//most likely due to user deleting the worksheet while the map is refreshing.
					}
				}
				else
				{
					//this is needed to ensure the big image does not show up 
					MapExtensions.Hilite(map, true, this);
				}
				Shape staticImage = null;
				// Remove the Static Shape - Use the Shape in the SnapMap if it has one
				if (sm.staticImage != null)
					staticImage = sm.staticImage;
				else
					staticImage = GetStaticImage(map.Name);

				if (staticImage != null)
				{
					staticImage.Delete();
					ExcelHelper.ReleaseComObject(staticImage);
				}
			}
		}

		private void SnapshotReviveUnpinnedMap(SnapMap sm)
		{
			EMFMap map = sm.map;

			// Create the Floating Form
			FloatingMap form = CreateForm();
			map.MapControl = form;
			map.WorkbookId = WorkbookId;

			form.Location = map.GetLocation();
			form.Size = map.GetSize();
			form.Text = map.Name;
			// Register JS Hook-ups
			form.WebBrowser.ObjectForScripting = new ScriptingHelper(map, this);
		}

		private Shape GetStaticImage(string configurationId)
		{
			Worksheet worksheet;
			return GetStaticImage(configurationId, out worksheet);
		}

		private Shape GetStaticImage(string configurationId, out Worksheet worksheet)
		{
			using (var doc = GetWorkbook())
			{
				if (doc.Obj != null)
				{
					using (RCWContainer<Sheets> sheets = new RCWContainer<Sheets>(doc.Obj.Worksheets))
					{
						if (sheets.Obj != null)
						{
							for (int i = 1; i <= sheets.Obj.Count; i++)
							{
								using (RCWContainer<Worksheet> sheet = new RCWContainer<Worksheet>(sheets.Obj[i]))
								{
									if (sheet.Obj != null)
									{
										// Special worksheets, such as the hidden settings sheet,
										// are skipped in the search.
										if (ExcelUtilities.IsWorksheetNameSpecial(sheet.Obj.Name))
											continue;
										foreach (Shape shape in sheet.Obj.Shapes)
										{
											// The first shape with a matching name on any sheet is
											// returned.
											if (shape.Name == configurationId)
											{
												worksheet = sheet.Obj;
												return shape;
											}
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
		#region IDisposable Members

		private void DisposeMapControls()
		{
			try
			{
				foreach (EMFMap map in maps)
				{
					// Only floating forms are unhooked and disposed; pinned controls are left to
					// their sheet.
					if (map.FloatingMap != null)
					{
						map.FloatingMap.ResizeEnd -= form_ResizeEnd;
						map.FloatingMap.FormClosing -= form_FormClosing;
						map.FloatingMap.Dispose();
						map.MapControl = null;
					}
				}
			}
			catch { }
		}
		public void Dispose()
		{
			DisposeMapControls();
		}
		#endregion

		/// <summary>
		/// Holds one map during hibernate and revive: the map, the picture standing in for it on
		/// the sheet, and any browser kept for reuse.
		/// </summary>
		private class SnapMap
		{
			public EMFMap map;
			public Shape staticImage;
			public M4OWebBrowser browser;
		}
	}
}
