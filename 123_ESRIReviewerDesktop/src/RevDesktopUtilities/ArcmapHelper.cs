/*
 * Wraps a desktop application object so callers can reach its document, focus map, view, screen
 * display and editor extension, and can select, zoom, pan, flash and clear graphics on maps. The
 * constructor stores the application and looks up the editor extension once. ScreenDisplay,
 * CurrentLocation, IsEditing and the versioned editing options read that stored editor and behave
 * differently while an edit session is active. Layer searches enumerate feature layers of a map by
 * the feature layer GUID, and SelectFromFeatureLayer finds its layer through FindFeatureLayer.
 * Dispose drops both references, so the helper cannot be used after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.Reviewer.Engine.Common;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.ArcMapUI;

namespace ESRI.Reviewer.Desktop.RevDesktopUtilities
{
	public class ArcmapHelper : DisposableObject
	{
		// feature layer GUID
		public static readonly string FeatureLayerGUID = "{40A9E885-5533-11D0-98BE-00805F7CED21}";

		public static readonly string ArcGISRegistryKey = @"SOFTWARE\ESRI\ArcGIS";
		public static readonly string AppRefProgId = "esriFramework.AppRef";
		/// <summary>
		/// Prog ID the constructor passes to FindExtension to get the editor extension.
		/// </summary>
		public static readonly string EditorExtensionProgId = "esriEditor.Editor";
		public static readonly string SnappingWindowProgId = "esriEditor.SnappingWindow";

		IApplication _app;
		IEditor _editor;

		protected bool bIsDisposed = false;

		public ArcmapHelper(IApplication ipApp)
		{
			_app = ipApp;
			// The cast leaves _editor null when no matching extension is found, which is why every
			// editor-dependent member tests it for null first.
			_editor = FindExtension(EditorExtensionProgId) as IEditor;
		}

		#region properties

		public IApplication Application { get { return _app; } }

		/// <summary>
		/// This is the focus map cast to a view, not the document's active view, so in page layout
		/// it still addresses the data frame, not the layout.
		/// </summary>
		public IActiveView ActiveView { get { return FocusMap as IActiveView; } }

		public IScreenDisplay ScreenDisplay
		{
			get
			{
				// During an edit session the editor's display is returned; otherwise the focus map
				// view's display is used.
				if (_editor != null && _editor.EditState == esriEditState.esriStateEditing)
				{
					return _editor.Display;
				}
				else
				{ return ActiveView.ScreenDisplay; }
			}
		}

		public IMxDocument MxDocument { get { return _app.Document as IMxDocument; } }

		public IMap FocusMap { get { return MxDocument.FocusMap; } }

		public IEditor Editor { get { return _editor; } }

		/// <summary>
		/// True when the application's main screen is also its focus screen.
		/// </summary>
		public bool MapDisplayInFocus
		{
			get
			{
				IMxApplication a = _app as IMxApplication;
				IAppDisplay d = a.Display;
				if (d.MainScreen.Equals(d.FocusScreen))
				{
					return true;
				}
				else
				{ return false; }
			}
		}

		/// <summary>
		/// Read from ScreenDisplay, so inside an edit session this is the editor display's visible
		/// bounds.
		/// </summary>
		public IEnvelope CurrentMapExtent { get { return ScreenDisplay.DisplayTransformation.VisibleBounds; } }

		public IWin32Window Win32FormsParent { get { return new RevWin32Window(_app.hWnd); } }

		#endregion
		/// <summary>
		/// The UID is given the prog ID as its value and the extension is looked up by that class
		/// ID.
		/// </summary>
		public IExtension FindExtension(string extensionProgId)
		{
			UID uid = new UIDClass();
			uid.Value = (object)extensionProgId;
			return _app.FindExtensionByCLSID(uid);
		}

		public IExtension FindExtensionByName(string extensionName)
		{
			return _app.FindExtensionByName(extensionName);
		}

		public IDockableWindow GetDockableWindow(string progIDorGUID)
		{
			IDockableWindowManager pManager = _app as IDockableWindowManager;
			UIDClass uid = new UIDClass();
			uid.Value = (object)progIDorGUID;
			return pManager.GetDockableWindow(uid);
		}

		public List<IMap> MapsFromDocument()
		{
			List<IMap> vApps = new List<IMap>();

			// MxDocument.Maps is read again on each pass; the result holds every map in the
			// document in index order.
			for (int i = 0; i < MxDocument.Maps.Count; i++)
			{
				vApps.Add(MxDocument.Maps[i]);
			}
			return vApps;
		}

		public List<IFeatureLayer> SelectableFeatureLayersFromMap(IMap ipMap)
		{
			return FeatureLayersFromMap(ipMap, true, true);
		}

		public List<IFeatureLayer> SelectableFeatureLayersFromFocusMap()
		{
			return SelectableFeatureLayersFromMap(FocusMap);
		}

		public List<IFeatureLayer> FeatureLayersFromFocusMap()
		{
			return FeatureLayersFromMap(FocusMap, true, false);
		}

		public void ClearGraphicsFromMXD()
		{
			// clear graphics from all data frames
			List<IMap> vApps = MapsFromDocument();
			// Graphics are deleted from every map, but the redraw depends on the view: page layout
			// redraws each map's graphics phase, data view redraws only the focus map.
			foreach (IMap ipMap in vApps)
			{
				((IActiveView)ipMap).GraphicsContainer.DeleteAllElements();
			}
			if (InPageLayoutView())
			{
				foreach (IMap ipMap in vApps)
				{
					((IViewManager)ipMap).set_ExternalDrawing(esriViewDrawPhase.esriViewGraphics, true);
					((IActiveView)ipMap).PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, ((IActiveView)ipMap).Extent);
					((IViewManager)ipMap).set_ExternalDrawing(esriViewDrawPhase.esriViewGraphics, false);
				}
			}
			else
			{
				((IViewManager)FocusMap).set_ExternalDrawing(esriViewDrawPhase.esriViewGraphics, true);
				((IActiveView)FocusMap).PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, ((IActiveView)FocusMap).Extent);
				((IViewManager)FocusMap).set_ExternalDrawing(esriViewDrawPhase.esriViewGraphics, false);
			}
		}

		public void ClearGraphicsFromFocusMap()
		{
			((IActiveView)FocusMap).GraphicsContainer.DeleteAllElements();
			RefreshGraphicsInFocusMap();
		}

		public void RefreshGraphicsInFocusMap()
		{
			((IViewManager)FocusMap).set_ExternalDrawing(esriViewDrawPhase.esriViewGraphics, true);
			((IActiveView)FocusMap).PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, ((IActiveView)FocusMap).Extent);
			((IViewManager)FocusMap).set_ExternalDrawing(esriViewDrawPhase.esriViewGraphics, false);
		}

		/// <summary>
		/// Only the layers directly in the map, by index, are returned; with validLayersOnly,
		/// layers whose Valid is false are dropped.
		/// </summary>
		public List<ILayer> LayersFromMap(IMap map, bool validLayersOnly)
		{
			List<ILayer> vLayers = new List<ILayer>();
			if (map.LayerCount == 0) { return vLayers; }

			for (int l = 0; l < map.LayerCount; l++)
			{
				ILayer ipLayer = map.get_Layer(l);
				if (validLayersOnly)
				{
					if (ipLayer.Valid) { vLayers.Add(ipLayer); }
				}
				else
				{ vLayers.Add(ipLayer); }
			}
			return vLayers;
		}

		/// <summary>
		/// The layer enumeration is recursive, so feature layers nested in group layers are
		/// included.
		/// </summary>
		public List<IFeatureLayer> FeatureLayersFromMap(IMap ipMap, bool validLayersOnly, bool onlySelectable)
		{
			UID uid = new UIDClass();
			uid.Value = FeatureLayerGUID;
			List<IFeatureLayer> vLayers = new List<IFeatureLayer>();
			if (ipMap == null) { return vLayers; }
			if (ipMap.LayerCount == 0) { return vLayers; }
			// The selectable filter applies only together with the validity filter: (false, true)
			// returns every feature layer, selectable or not.
			if (!validLayersOnly) { onlySelectable = false; }
			IEnumLayer ipENumLayers = ipMap.get_Layers(uid, true);
			ipENumLayers.Reset();
			IFeatureLayer ipFeatureLayer = ipENumLayers.Next() as IFeatureLayer;
			while (ipFeatureLayer != null)
			{
				if (validLayersOnly)
				{
					if (FeatureLayerIsValid(ipFeatureLayer))
					{
						if (onlySelectable)
						{
							if (ipFeatureLayer.Selectable)
							{ vLayers.Add(ipFeatureLayer); }
						}
						else { vLayers.Add(ipFeatureLayer); }
					}
				}
				else
				{ vLayers.Add(ipFeatureLayer); }
				ipFeatureLayer = ipENumLayers.Next() as IFeatureLayer;
			}
			ipENumLayers = null;
			uid = null;
			return vLayers;
		}

		public IFeatureLayer FindFeatureLayerFromFocusMap(string layerName)
		{
			return FindFeatureLayer(FocusMap, layerName);
		}

		/// <summary>
		/// Returns null for a map with no layers or when nothing matches; the first match wins.
		/// </summary>
		public IFeatureLayer FindFeatureLayer(IMap ipMap, string layerName)
		{
			if (ipMap.LayerCount == 0) { return null; }
			UID uid = new UIDClass();
			uid.Value = FeatureLayerGUID;

			IFeatureLayer ipReturnLayer = null;
			IEnumLayer eLayers = ipMap.get_Layers(uid, true);
			eLayers.Reset();
			IFeatureLayer ipFeatureLayer = eLayers.Next() as IFeatureLayer;
			while (ipFeatureLayer != null)
			{
				// First pass: case-insensitive match on the layer's display name.
				if (string.Compare(ipFeatureLayer.Name, layerName, true) == 0)
				{
					ipReturnLayer = ipFeatureLayer;
					break;
				}
				ipFeatureLayer = eLayers.Next() as IFeatureLayer;
			}
			// Second pass, only when the first failed: case-insensitive match on the feature class
			// alias, restarting the enumeration.
			if (ipReturnLayer == null)
			{
				// try alias name in case we were given one
				eLayers.Reset();
				ipFeatureLayer = eLayers.Next() as IFeatureLayer;
				while (ipFeatureLayer != null)
				{
					// A layer with a broken data source has a null FeatureClass and is skipped here.
					if (ipFeatureLayer.FeatureClass != null && string.Compare(ipFeatureLayer.FeatureClass.AliasName, layerName, true) == 0)
					{
						ipReturnLayer = ipFeatureLayer;
						break;
					}
					ipFeatureLayer = eLayers.Next() as IFeatureLayer;
				}
			}
			eLayers = null;
			uid = null;
			return ipReturnLayer;
		}

		public bool FeatureLayerIsValid(IFeatureLayer ipFeatLayer)// not valid when no dataset, dataset not open
		{
			if (ipFeatLayer.FeatureClass == null) { return false; }
			return true;
		}

		public int SelectFromFeatureLayerInFocusMap(IQueryFilter qf, string layerName, bool zoomToSelect)
		{
			return SelectFromFeatureLayer(FocusMap, qf, layerName, zoomToSelect);
		}

		/// <summary>
		/// Returns 0 without touching any selection when the layer is not found; otherwise the
		/// layer's selection is replaced and its size returned.
		/// </summary>
		public int SelectFromFeatureLayer(IMap map, IQueryFilter qf, string layerName, bool zoomToSelect)
		{
			IFeatureLayer ipFeatureLayer = FindFeatureLayer(map, layerName);
			if (ipFeatureLayer == null) { return 0; }

			IFeatureSelection ipFeatureSelection = (IFeatureSelection)ipFeatureLayer;
			// The selection phase is redrawn before selecting and again afterwards, so both the
			// old and the new selection are repainted.
			ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, ipFeatureLayer, null);
			ipFeatureSelection.SelectFeatures(qf, esriSelectionResultEnum.esriSelectionResultNew, false);
			ipFeatureSelection.SelectionChanged();
			int iSelectFeatureCount = ipFeatureSelection.SelectionSet.Count;
			IEnvelope ipZoomEnv = null;
			if (zoomToSelect && iSelectFeatureCount > 0)
			{
				ICursor ipTempCursor = null;
				ipFeatureSelection.SelectionSet.Search(null, true, out ipTempCursor);
				IFeatureCursor ipCursor = ipTempCursor as IFeatureCursor;
				double tolerance = MxDocument.SearchTolerance;
				if (ipCursor != null)
				{
					IFeature ipFeature = ipCursor.NextFeature();
					IEnvelope ipExtentToSelect = null;
					while (ipFeature != null)
					{
						if (ipFeature.Shape.GeometryType == esriGeometryType.esriGeometryPoint)
						{
							// A point has an empty envelope, so it is buffered by the document's
							// search tolerance to give it an area to zoom to.
							ipExtentToSelect = ((ITopologicalOperator)ipFeature.Shape).Buffer(tolerance).Envelope;
						}
						else
						{ ipExtentToSelect = ipFeature.Shape.Envelope; }
						if (!ipExtentToSelect.IsEmpty)
						{
							// The first envelope is cloned because Union later enlarges ipZoomEnv
							// in place.
							if (ipZoomEnv == null) { ipZoomEnv = ((IClone)ipExtentToSelect).Clone() as IEnvelope; }
							else { ipZoomEnv.Union(ipExtentToSelect); }
						}
						ipFeature = ipCursor.NextFeature();
					}
					ipCursor = null;
					if (ipZoomEnv != null)
					{ if (ipZoomEnv.IsEmpty) { ipZoomEnv = null; } }
					// Relative expansion keeps the center: a 200 by 100 union becomes 220 by 110.
					if (ipZoomEnv != null) { ipZoomEnv.Expand(1.1, 1.1, true); }
				}
			}
			// After a zoom the whole view is refreshed; without one only the layer's selection
			// phase is redrawn.
			if (ipZoomEnv != null)
			{
				ActiveView.Extent = ipZoomEnv;
				ActiveView.Refresh();
			}
			else
			{
				ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, ipFeatureLayer, null);
			}
			return iSelectFeatureCount;
		}

		/// <summary>
		/// The point is built from the document's current mouse location; SnapPoint moves it in
		/// place, and only while snapping is requested and an edit session is active.
		/// </summary>
		public IPoint CurrentLocation(bool snapPoint)
		{
			IPoint ipPt = new PointClass();
			ipPt.PutCoords(MxDocument.CurrentLocation.X, MxDocument.CurrentLocation.Y);
			if (snapPoint)
			{
				if (_editor != null && _editor.EditState == esriEditState.esriStateEditing)
				{
					ISnapEnvironment snapEnv = _editor as ISnapEnvironment;
					if (snapEnv != null)
					{ snapEnv.SnapPoint(ipPt); }
				}
			}
			return ipPt;
		}

		public void PanTo(IPoint pt)
		{
			// Project changes the caller's point in place into the focus map's spatial reference.
			pt.Project(FocusMap.SpatialReference);
			IEnvelope extent = ActiveView.Extent;
			extent.CenterAt(pt);
			ActiveView.Extent = extent;
			ActiveView.Refresh();
		}

		public void PanOrFlash(IPoint pt)
		{
			pt.Project(FocusMap.SpatialReference);
			IEnvelope extent = ActiveView.Extent;
			// A point on the edge counts as outside: with XMax 100, X = 100 recenters the view
			// instead of flashing.
			if (pt.X <= extent.XMin || pt.X >= extent.XMax || pt.Y <= extent.YMin || pt.Y >= extent.YMax)
			{
				extent.CenterAt(pt);
				ActiveView.Extent = extent;
				ActiveView.Refresh();
			}
			else
			{
				FlashGeometry(pt);
			}
		}

		public void FlashGeometry(IGeometry geom)
		{
			geom.Project(FocusMap.SpatialReference);
			global::ESRI.Reviewer.Desktop.RevDesktopUtilities.FlashGeometry.Flash(geom, ScreenDisplay, 250);
		}

		public void ZoomToExtentOfLayer(ILayer layer)
		{
			IEnvelope extentEnv = layer.AreaOfInterest;
			extentEnv.Project(FocusMap.SpatialReference);
			// Enlarges the layer's area of interest by 7.5% in each direction around its center,
			// e.g. 1000 wide becomes 1075.
			extentEnv.Expand(1.075, 1.075, true);
			ActiveView.Extent = extentEnv;
			ActiveView.Refresh();
		}

		public IPoint ToMapPoint(int X, int Y)
		{
			IMxApplication a = _app as IMxApplication;
			// Uses the application's display transformation, not the editor display that
			// ScreenDisplay may return.
			return a.Display.DisplayTransformation.ToMapPoint(X, Y);
		}

		public bool IsEditing()
		{
			if (_editor == null) { return false; }
			return (_editor.EditState == esriEditState.esriStateEditing);
		}

		#region view controls
		ICommandItem mipSwitchToGeographicViewCMD = null;
		ICommandItem mipSwitchToLayoutViewCMD = null;

		/// <summary>
		/// Nothing happens when the data view is already showing; the command is looked up once and
		/// kept in the field for later calls.
		/// </summary>
		public void SwitchToGeographic()
		{
			if (!InPageLayoutView())
			{ return; }
			if (mipSwitchToGeographicViewCMD == null)
			{ mipSwitchToGeographicViewCMD = FindCommand("esriArcMapUI.GeographicViewCommand", false); }
			if (mipSwitchToGeographicViewCMD != null)
			{ mipSwitchToGeographicViewCMD.Execute(); }
		}

		/// <summary>
		/// Mirror of SwitchToGeographic: returns early when already in page layout, and caches the
		/// layout command after its first lookup.
		/// </summary>
		public void SwitchToPageLayout()
		{
			if (InPageLayoutView())
			{ return; }
			if (mipSwitchToLayoutViewCMD == null)
			{ mipSwitchToLayoutViewCMD = FindCommand("esriArcMapUI.LayoutViewCommand", false); }
			if (mipSwitchToLayoutViewCMD != null)
			{ mipSwitchToLayoutViewCMD.Execute(); }
		}

		/// <summary>
		/// True when the document's active view is the page layout rather than a data frame.
		/// </summary>
		public bool InPageLayoutView()
		{
			return (MxDocument.ActiveView is IPageLayout);
		}
		#endregion

		#region versioned editing options

		/// <summary>
		/// the method for finding a command out of the collection of application commands
		/// </summary>
		/// <param name="guidOrProgID">either the guid of the command or prog id</param>
		/// <param name="noCreate">true to prevent a dynamic command from being added to the collection, if it's dynamic</param>
		/// <returns>the ICommandItem of the found command</returns>
		public ICommandItem FindCommand(string guidOrProgID, bool noCreate)
		{
			UID uid = new UIDClass();
			uid.Value = (object)guidOrProgID;
			return _app.Document.CommandBars.Find(uid, false, noCreate);
		}

		/// <summary>
		/// Outputs stay DoNotAutoSave, false, false when there is no editor.
		/// </summary>
		public void GetVerionedEditingOption(out SaveOption saveOption, out bool childWins, out bool columnLevel)
		{
			saveOption = SaveOption.DoNotAutoSave;
			childWins = false;
			columnLevel = false;
			if (_editor != null)
			{
				IEditProperties editProp = _editor as IEditProperties;
				IEditProperties3 ep3 = _editor as IEditProperties3;
				childWins = ep3.AutoReconcileEditSessionWins;
				columnLevel = ep3.AutoReconcileConflictsByAttribute;
				// Auto-save plus conflict checking gives AutoSaveNoConflict, auto-save alone gives
				// AutoSaveAll; conflict checking without auto-save matches no test and keeps
				// DoNotAutoSave.
				if (!editProp.AutoSaveOnVersionRedefined && !ep3.AutoSaveChecksConflicts)
				{ saveOption = SaveOption.DoNotAutoSave; return; }
				if (editProp.AutoSaveOnVersionRedefined && ep3.AutoSaveChecksConflicts)
				{ saveOption = SaveOption.AutoSaveNoConflict; return; }
				if (editProp.AutoSaveOnVersionRedefined && !ep3.AutoSaveChecksConflicts)
				{ saveOption = SaveOption.AutoSaveAll; return; }
			}
		}
		#endregion


		/// <summary>
		/// Managed disposal releases the stored application and editor references before base
		/// disposal runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!bIsDisposed)
			{
				if (disposing)
				{
					_app = null;
					_editor = null;
				}
			}
			base.Dispose(disposing);
		}
	}
}
