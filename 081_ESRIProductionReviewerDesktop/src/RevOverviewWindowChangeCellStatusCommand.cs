/*
 * A map-control command that, when clicked, flips the RevSym value of every selected row in the
 * overview dialog's active grid layer between 4 and 16 inside one edit operation, then redraws the
 * map foreground. OnClick relies on OnCreate having stored a hook, which must be a toolbar control
 * whose buddy map control carries the RevOverviewWindowDialog in its CustomProperty. The command
 * opens an edit session only when the workspace is not already being edited, and it closes only a
 * session it opened itself, saving on success and discarding on failure. The static COM functions
 * add or remove the class in the controls-commands category under its CLSID key.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Display;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ADF;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Desktop.Properties;
using System.Diagnostics;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Catalog;

namespace ESRI.Production.Reviewer.Desktop
{
	/// <summary>
	/// Toggles the review status of the selected overview window grid cells.
	/// </summary>
	[Guid("54f898b6-8a96-499e-84cc-2d1b7d6ca98b")]
	[ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.Production.Reviewer.Desktop.RevOverviewWindowChangeCellStatusCommand")]
	public sealed class RevOverviewWindowChangeCellStatusCommand : ESRI.ArcGIS.ADF.BaseClasses.BaseCommand
	{
		#region Private Members
		/// <summary>
		/// Stays null until OnCreate receives a non-null hook; OnClick dereferences it without a
		/// check.
		/// </summary>
		private IHookHelper m_hookHelper = null;
        
		#endregion

		#region COM Registration Function(s)
		[ComRegisterFunction()]
		[ComVisible(false)]
		static void RegisterFunction(Type registerType)
		{
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
		}

		[ComUnregisterFunction()]
		[ComVisible(false)]
		static void UnregisterFunction(Type registerType)
		{
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryUnregistration(registerType);
		}

		#region ArcGIS Component Category Registrar generated code
        /// <summary>
        /// Required method for ArcGIS Component Category registration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryRegistration(Type registerType)
        {
            // The doubled braces escape to literal ones, so this class's key becomes
            // HKEY_CLASSES_ROOT\CLSID\{54f898b6-8a96-499e-84cc-2d1b7d6ca98b}.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
			ControlsCommands.Register(regKey);
        }
        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
			ControlsCommands.Unregister(regKey);

        }
        #endregion

        #endregion
        #region Constructor

        public RevOverviewWindowChangeCellStatusCommand()
        {
			m_category = "Data Reviewer";
			m_caption = ReviewerDesktopDotNet.RevOverviewCellStatusCommandCaption;
			m_message = ReviewerDesktopDotNet.RevOverviewCellStatusCommandMessage;
			m_toolTip = ReviewerDesktopDotNet.RevOverviewCellStatusCommandCaption;
            m_name = "OverviewWindowChangeCellStatus";
            try
            {
                // A missing or unreadable bitmap is only traced, so the command is still
                // constructed, just without an icon.
                m_bitmap = Resources.OWSelectandChangeCellStatus;
            }
            catch (Exception   ex)
            {
                Trace.WriteLine(  ex.Message, "Invalid Bitmap");
            }
        }

        #endregion


        public override void OnCreate(object hook)
        {
            if (hook == null)
                return;

            // A helper created by an earlier call is kept and only its hook is replaced.
            if (m_hookHelper == null)
                m_hookHelper = new HookHelperClass();

            m_hookHelper.Hook = hook;

        }

        #region Overridden Class Methods

        
		/// <summary>
		/// Occurs when this command is clicked
		/// </summary>
		public override void OnClick()
		{
			IToolbarControl toolbarControl = m_hookHelper.Hook as IToolbarControl;
			IMapControl2 mapControl2 = toolbarControl.Buddy as IMapControl2;
			mapControl2.MousePointer = esriControlsMousePointer.esriPointerDefault;
			
            Type tApp = Type.GetTypeFromProgID("esriFramework.AppRef");
            object app = Activator.CreateInstance(tApp);
            IApplication appRef = app as IApplication;
            IMxDocument mxDoc = appRef.Document as IMxDocument;
            IActiveView activeView = mxDoc.FocusMap as IActiveView;
			IScreenDisplay screenDisp = activeView.ScreenDisplay;
			IDisplayTransformation displayTrans = screenDisp.DisplayTransformation;				         
            IFeatureSelection featureSelect = (IFeatureSelection)mapControl2.Map.FeatureSelection;
		
            // The dialog is found through the map control's CustomProperty; without it, or without
            // an active grid layer or selection support, the click does nothing.
            RevOverviewWindowDialog dialog = ((IMapControlDefault)mapControl2).CustomProperty as RevOverviewWindowDialog;
            if (dialog == null) return;

            IFeatureLayer bookmarksLayer = dialog.GetActiveGridFeatureLayer() ;
            if (bookmarksLayer == null) return;

            ITableSelection tableSelection = bookmarksLayer as ITableSelection;
            if (tableSelection == null) return;


            IFeature feature = null;
            // With an empty selection nothing is edited and no refresh happens.
            if (tableSelection.SelectionSet.Count != 0)
            {
                ICursor cursor;
                // A null filter returns every selected row.
                tableSelection.SelectionSet.Search(null, false, out cursor);

                IFeatureCursor featureCursor = cursor as IFeatureCursor;
                feature = featureCursor.NextFeature();
                // The selection count was non-zero but the cursor yielded no feature, so nothing
                // is edited.
                if (feature == null) return;
                IDataset FCDataset = bookmarksLayer.FeatureClass as IDataset;
                IWorkspace workspace = FCDataset.Workspace;

                IWorkspaceEdit2 workEdit = workspace as IWorkspaceEdit2;

                // Remembers whether a session was already open, so later steps close only a
                // session this method started.
                bool bEditing = false ;

                bEditing = workEdit.IsBeingEdited();

                if (!bEditing)                 
                    workEdit.StartEditing(false);


                // An operation left open by other code blocks this one; the user is told and no
                // rows change.
                if (workEdit.IsInEditOperation)
                {
                    System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.InEditOperationError, ReviewerDesktopDotNet.OverviewWindowMessageBoxTitle, MessageBoxButtons.OK);
                    return;
                }
       
                workEdit.StartEditOperation();

                // The field lookups below use the first feature's class for every row in the
                // cursor.
                IFeatureClass featClass = feature.Class as IFeatureClass;
                int iSymbologyIndex;

                try
                {
                    while (feature != null)
                    {
                        // Rows whose class lacks RevSym are skipped but the loop still advances.
                        if (featClass.FindField("RevSym") != -1)
                        {
                            string tempString = feature.get_Value(featClass.FindField("RevSym")).ToString();
                            // int.Parse throws on a null or non-numeric RevSym value; the catch below
                            // aborts the edit operation.
                            iSymbologyIndex = int.Parse(tempString);
                            // A stored 4 becomes 16; any other number, such as 16 or 0, becomes 4.
                            if (iSymbologyIndex == 4) iSymbologyIndex = 16; else iSymbologyIndex = 4;
                            feature.set_Value(featClass.FindField("RevSym"), iSymbologyIndex);
                            feature.Store();
                        }
                        feature = featureCursor.NextFeature();
                    }
                }
                catch
                {
                    // Any failure while editing discards this operation, closes a session opened
                    // here without saving, and rethrows to the caller.
                    workEdit.AbortEditOperation();
                    if (!bEditing)
                        workEdit.StopEditing(false);
                    throw;
                }

                try
                {
                    // Commits all RevSym changes as a single operation; a failure here is not
                    // rethrown, but the operation is aborted and a session opened here is closed
                    // unsaved.
                    workEdit.StopEditOperation();

                    if (!bEditing) 
                        workEdit.StopEditing(true);
                }
                catch 
                {
                    if (workEdit != null)
                    {
                        workEdit.AbortEditOperation();
                        if (!bEditing)
                            workEdit.StopEditing(false);
                    }

                }

                IActiveView actView = mapControl2.Map as IActiveView;

                // Null data and envelope redraw the whole foreground so the changed cell symbols
                // appear.
                actView.PartialRefresh(esriViewDrawPhase.esriViewForeground, null, null);
            }
        }

		#endregion
	}
}
