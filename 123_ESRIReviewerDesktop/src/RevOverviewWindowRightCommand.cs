/*
 * A toolbar command for an overview map control that moves the single selected cell of the active
 * grid layer one cell to the right and zooms ArcMap to it. OnCreate wraps the hook in a hook
 * helper. OnClick then reads the toolbar's buddy map control and gets the overview dialog from
 * that control's CustomProperty. It takes the one selected grid feature, finds the grid feature
 * under a point half a cell beyond its right edge, makes that feature the map's only selection and
 * asks the dialog to zoom the ArcMap document. The COM functions register and unregister the class
 * in the controls commands category through its CLSID key.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Framework;

namespace ESRI.Reviewer.Desktop
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("973a082b-be42-4121-b6ab-87e671dbe45e")]
	[ProgId("ESRI.Reviewer.Desktop.RevOverviewWindowRightCommand")]
	public sealed class RevOverviewWindowRightCommand : BaseCommand 
	{
		#region Class Data Members

		/// <summary>
		/// Set in OnCreate; OnClick depends on it, so OnCreate must have run with a non-null hook
		/// before the first click.
		/// </summary>
		private IHookHelper m_hookHelper;

		#endregion

		#region COM Registration Function(s)

		[ComRegisterFunction()]
		[ComVisible(false)]
		private static void RegisterFunction(Type registerType)
		{
			ArcGISCategoryRegistration(registerType);
		}

		[ComUnregisterFunction()]
		[ComVisible(false)]
		private static void UnregisterFunction(Type registerType)
		{
			ArcGISCategoryUnregistration(registerType);
		}

		private static void ArcGISCategoryRegistration(Type registerType)
		{
			// The doubled braces are escaped literal braces, so a GUID g produces the key
			// HKEY_CLASSES_ROOT\CLSID\{g}.
			string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
			ControlsCommands.Register(regKey);
		}

		private static void ArcGISCategoryUnregistration(Type registerType)
		{
			string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
			ControlsCommands.Unregister(regKey);
		}

		#endregion

		#region Constructors

		public RevOverviewWindowRightCommand()
		{
			m_category = "Data Reviewer";
			m_caption = ReviewerDesktopDotNet.RevOverviewRightCommandCaption;
			m_message = ReviewerDesktopDotNet.RevOverviewRightCommandMessage;
			m_toolTip = ReviewerDesktopDotNet.RevOverviewRightCommandCaption;
			m_name = "OverviewWindowLeft";

			try
			{
				m_bitmap = ESRI.Reviewer.Desktop.Properties.Resources.OWSelectandZoomtoRightCell;
			}
			catch (System.Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.Message, "Invalid Bitmap");
			}
		}

		#endregion

		#region Overriden Class Methods

	public override void OnCreate(object hook)
	{
	  // A null hook returns early and keeps any hook set by an earlier call.
	  if (hook == null)
		return;

	  if (m_hookHelper == null)
		m_hookHelper = new HookHelperClass();

	  m_hookHelper.Hook = hook;
	}

	public override void OnClick()
	{
	  try
	  {
		//Set mousePointer for map from mapControl
		IToolbarControl ipMapToolbar = m_hookHelper.Hook as IToolbarControl;
		// The hook must be a toolbar control whose buddy is a map control; otherwise a later
		// member access throws and the catch below shows the message.
		IMapControl2 ipMapControl = ipMapToolbar.Buddy as IMapControl2;
		ipMapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;

		//Get ArcMap
		Type factoryType = Type.GetTypeFromProgID("esriFramework.AppRef");
		// An AppRef object gives a reference to the running ArcMap application, whose focus map
		// and document are used below.
		Object obj = Activator.CreateInstance(factoryType);
		ESRI.ArcGIS.Framework.IApplication ipApp = obj as ESRI.ArcGIS.Framework.IApplication;  //holds reference to ArcMap
		IMxDocument ipMxDoc = ipApp.Document as IMxDocument;
		IActiveView ipActiveView = ipMxDoc.FocusMap as IActiveView;
		IDisplayTransformation displayTransform = ipActiveView.ScreenDisplay.DisplayTransformation;

		IEnumFeature ipEnumFeature = ipMapControl.Map.FeatureSelection as IEnumFeature;
		// The overview dialog is kept in the map control's CustomProperty, which is how this
		// command reaches the active grid layer and the zoom routine.
		RevOverviewWindowDialog ipOverviewWindowDialog = (ipMapControl as IMapControlDefault).CustomProperty as RevOverviewWindowDialog;
		IFeatureLayer ipReferenceGridLayer = ipOverviewWindowDialog.GetActiveGridFeatureLayer();
		ITableSelection ipGridTableSelection = ipReferenceGridLayer as ITableSelection;

		if (ipGridTableSelection != null)
		{
		  // Only exactly one selected cell counts; with none or several, the click does nothing.
		  if (ipGridTableSelection.SelectionSet.Count == 1)
		  {
    
			ICursor ipCursor;
			ipGridTableSelection.SelectionSet.Search(null, false, out ipCursor);
			IFeatureCursor ipFeatureCursor = ipCursor as IFeatureCursor;
			IFeature ipFeature = ipFeatureCursor.NextFeature();
			if (ipFeature == null) 
			{
			  return;
			}
			IFeatureClass ipFeatureClass = ipFeature.Class as IFeatureClass;
			ISpatialFilter ipSpatialFilter = new SpatialFilterClass();
			IPoint ipPoint = new PointClass();
			ipPoint.Y = (ipFeature.Shape.Envelope.YMax + ipFeature.Shape.Envelope.YMin) / 2.0;
			// Y is the cell's vertical centre and X is half a width past its right edge. Example:
			// a cell spanning X 100–200 and Y 0–50 gives the point (250, 25), which is the centre
			// of the next cell when cells are the same size and aligned.
			ipPoint.X = ipFeature.Shape.Envelope.XMax + ipFeature.Shape.Envelope.Width / 2.0;
			ipSpatialFilter.Geometry = ipPoint as IGeometry;
			ipSpatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
			ipSpatialFilter.GeometryField = ipFeatureClass.ShapeFieldName;

			IFeatureCursor ipFeatureCursorSelected = ipFeatureClass.Search(ipSpatialFilter,false);
			IFeature ipFeatureSelected = ipFeatureCursorSelected.NextFeature();
			// No feature at the point, such as at the right edge of the grid, leaves the selection
			// unchanged.
			if(ipFeatureSelected == null)
			{
			  return;
			}
			IDataset ipDataset = ipFeatureClass as IDataset;
			ipFeatureClass.Select(ipSpatialFilter, esriSelectionType.esriSelectionTypeSnapshot, esriSelectionOption.esriSelectionOptionOnlyOne, ipDataset.Workspace);

			//Get feature selection
			IFeatureSelection ipFeatureSelection = null;
			// Uses the active grid layer as the layer for the new cell.
			for (int i = 0; i < ipMapControl.Map.LayerCount; i++)
			{
			  ipFeatureSelection = ipMapControl.Map.get_Layer(i) as IFeatureSelection;
			  // Stops at the map layer identical to the active grid layer. If none matches, the
			  // variable keeps whatever the last layer gave, which is null when that layer is not
			  // a feature selection.
			  if (ipFeatureSelection != null && (ipFeatureSelection as ILayer) == (ipReferenceGridLayer as ILayer))
			  {
				break;
			  }
			}            
			// Clearing first leaves the neighbour as the only selected feature, so the next click
			// starts from it and passes the single-selection check.
			ipMapControl.Map.ClearSelection();
			ipMapControl.Map.SelectFeature(ipFeatureSelection as ILayer, ipFeatureSelected);
			// The zoom is applied to the ArcMap document obtained above.
			ipOverviewWindowDialog.ZoomToSelection(ipMxDoc);
		  }
		}
	  }
	  catch (Exception exc)
	  {
		MessageBox.Show(exc.Message);
	  }
	}

	#endregion
	}
}
