using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.Reviewer.Desktop
{
  /// <summary>
  /// A BaseCommand is a base class that you can use to easily implement command objects. Just
  /// override those methods that you change the behavior of.
  /// </summary>
  [Guid("54f898b6-8a96-499e-84cc-2d1b7d6ca98b")]
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("ESRI.Reviewer.Desktop.RevOverviewWindowChangeCellStatusCommand")]
  public sealed class RevOverviewWindowChangeCellStatusCommand : BaseCommand
  {
    #region Private Members
    private IHookHelper m_hookHelper;
    #endregion

    #region COM Registration Function(s)
    [ComRegisterFunction()]
    [ComVisible(false)]
    private static void RegisterFunction(Type registerType)
    {
      // Required for ArcGIS Component Category Registrar support
      ArcGISCategoryRegistration(registerType);
    }

    [ComUnregisterFunction()]
    [ComVisible(false)]
    private static void UnregisterFunction(Type registerType)
    {
      // Required for ArcGIS Component Category Registrar support
      ArcGISCategoryUnregistration(registerType);
    }

    private static void ArcGISCategoryRegistration(Type registerType)
    {
      string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
      ControlsCommands.Register(regKey);
    }

    private static void ArcGISCategoryUnregistration(Type registerType)
    {
      string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
      ControlsCommands.Unregister(regKey);
    }
    #endregion

    public RevOverviewWindowChangeCellStatusCommand()
    {
      m_category = "Data Reviewer"; //localizable text
      m_caption = ReviewerDesktopDotNet.RevOverviewCellStatusCommandCaption; //localizable text
      m_message = ReviewerDesktopDotNet.RevOverviewCellStatusCommandMessage; //localizable text 
      m_toolTip = ReviewerDesktopDotNet.RevOverviewCellStatusCommandCaption; //localizable text 
      m_name = "OverviewWindowChangeCellStatus"; //unique id, non-localizable (e.g. "MyCategory_MyCommand")
      try
      {
        m_bitmap = Properties.Resources.OWSelectandChangeCellStatus;

      }
      catch (Exception ex)
      {
        System.Diagnostics.Trace.WriteLine(ex.Message, "Invalid Bitmap");
      }
    }

    #region Overriden Class Methods

    /// <summary>
    /// Occurs when this command is created
    /// </summary>
    /// <param name="hook">Instance of the application</param>
    public override void OnCreate(object hook)
    {
      if (hook == null)
        return;

      if (m_hookHelper == null)
        m_hookHelper = new HookHelperClass();

      m_hookHelper.Hook = hook;
    }

    /// <summary>
    /// Occurs when this command is clicked
    /// </summary>
    public override void OnClick()
    {
      // The command expects to be hosted on a ToolbarControl whose buddy is a MapControl. It finds
      // the overview dialog through that control's CustomProperty.
      IToolbarControl pTBC = m_hookHelper.Hook as IToolbarControl;
      IMapControl2 mainMapControl = pTBC.Buddy as IMapControl2;
      mainMapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;

      System.Type appType;
      appType = System.Type.GetTypeFromProgID("esriFramework.AppRef");
      System.Object obj;
      obj = System.Activator.CreateInstance(appType);
      IApplication pApp = obj as IApplication;
      IMxDocument pMxDoc = pApp.Document as IMxDocument;
      IActiveView pActiveView = pMxDoc.FocusMap as IActiveView;
      IDisplayTransformation pDispXform = pActiveView.ScreenDisplay.DisplayTransformation;

      IEnumFeature pEnumFeature = mainMapControl.Map.FeatureSelection as IEnumFeature;

      //get a reference to the RevOverviewWindowDialog
      RevOverviewWindowDialog pOverviewWindow = ((IMapControl3)mainMapControl).CustomProperty as RevOverviewWindowDialog;
      if (null == pOverviewWindow)
      //no overview window
      {
        return;
      }
      IFeatureLayer pActiveFeatureLayer = pOverviewWindow.GetActiveGridFeatureLayer();
      if (null == pActiveFeatureLayer)
      //no active grid layer
      {
        return;
      }
      ITableSelection pTableSelection = pActiveFeatureLayer as ITableSelection;
      if (null == pTableSelection)
      {
        return;
      }

      IFeature pFeat = null;
      // The cursor runs over the grid layer's own selection. The map's FeatureSelection gathered
      // above is not used.
      if (0 != pTableSelection.SelectionSet.Count)
      {
        ICursor pCursor;
        pTableSelection.SelectionSet.Search(null, false, out pCursor); 
        IFeatureCursor pCurFeatureCursor = pCursor as IFeatureCursor;
        pFeat = pCurFeatureCursor.NextFeature();

        if (null == pFeat)
        {
          return;
        }

        IDataset pDataset = pActiveFeatureLayer.FeatureClass as IDataset;
        IWorkspace pWorkspace = pDataset.Workspace;
        IWorkspaceEdit2 pWorkspaceEdit = pWorkspace as IWorkspaceEdit2;
        
        bool bWeStartedEdit = false;
        // When an edit session is already open, the command reuses it and leaves it open. It only
        // starts and stops a session that it opened itself.
        bWeStartedEdit = pWorkspaceEdit.IsBeingEdited();

        if (!bWeStartedEdit)
          pWorkspaceEdit.StartEditing(false);
        
        //If the workspace is currently in an edit operation the application
        //will fail.. so warn the user that he/she cannot use this earlier.
        if (pWorkspaceEdit.IsInEditOperation)
        {
          MessageBox.Show(ReviewerDesktopDotNet.InEditOperationError, ReviewerDesktopDotNet.OverviewWindowMessageBoxTitle, MessageBoxButtons.OK);
          return;
        }

        pWorkspaceEdit.StartEditOperation();
        IFeatureClass pFC = pFeat.Class as IFeatureClass;
        try
        {
          while (null != pFeat)
          {
            //if it has the field, edit the RevSym field
            if (-1 != pFC.FindField("RevSym"))
            {
              //The Pass fail is displayed orignally as a square (4) for pass and a check (16) for fail
              String sStatus = System.Convert.ToString(pFeat.get_Value(pFC.FindField("RevSym")));
              Int32 iStatus = Int32.Parse(sStatus);
              // Any value other than 4 becomes 4, so only the value 4 maps to 16. A null value makes
              // Int32.Parse throw.
              if (4 == iStatus)
                iStatus = 16;
              else
                iStatus = 4;
              pFeat.set_Value(pFC.FindField("RevSym"), iStatus);
              pFeat.Store();
            }

            pFeat = pCurFeatureCursor.NextFeature();
          }
        }
        catch
        {
          pWorkspaceEdit.AbortEditOperation();
          if (!bWeStartedEdit)
            pWorkspaceEdit.StopEditing(false);
          throw;
        }

        // If stopping fails, the whole operation is aborted, and a session this command opened is
        // closed without saving.
        try
        {
          pWorkspaceEdit.StopEditOperation();
          if (!bWeStartedEdit)
            pWorkspaceEdit.StopEditing(true);
        }
        catch
        {
          if (pWorkspaceEdit != null)
          {
            pWorkspaceEdit.AbortEditOperation();
            if (!bWeStartedEdit)
              pWorkspaceEdit.StopEditing(false);
          }
        }
        IActiveView pMapControlActiveView = mainMapControl.Map as IActiveView;
        // Redraws only the geography phase so the new symbols show.
        pMapControlActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, null, null);
      }
    }
    #endregion
  }
}
