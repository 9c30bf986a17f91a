/*
 * Adds an ArcMap command that clears the feature selection in the focused map, which removes the
 * highlighted footprints of the current service definition. The click exits early when there is no
 * context layer. Otherwise it redraws only the selection phase before and after the clear.
 * OnCreate stores the host application for the General helpers, and errors are shown in a message
 * box.
 */
using ESRI.ImageServer.GeneralUtility;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.DataSourcesFile;
using System.Runtime.InteropServices;
using System;
using Microsoft.VisualBasic;

namespace ESRI.ImageServer.ServiceEditorApp
{

	[Guid("EAD2622B-834E-3FB4-9E62-118AD3817E9C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ImageServiceTool.ResetSelection")]
    [ComVisible(true)]
    [CLSCompliant(false)]
	public class ResetSelection : ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
	{
        public ESRI.ImageServer.GeneralUtility.Status Status;

		#region Component Category Registration

		[ComRegisterFunction()]
		[ComVisibleAttribute(false)]
		public static void Reg(string regKey)
		{
			// COM registration hook that places the command in the ArcMap commands category.
			MxCommands.Register(regKey);
		}
		[ComUnregisterFunction()]
		[ComVisibleAttribute(false)]
		public static void UnReg(string regKey)
		{
			MxCommands.Unregister(regKey);
		}
		#endregion
        #region Overriden Class Methods

		public override bool Enabled
		{
			get
			{
                // Clickable only while General.CurrentServiceEditMode returns true.
                return General.CurrentServiceEditMode();
            }
		}
		public ResetSelection()
		{
            Status = new ESRI.ImageServer.GeneralUtility.Status();
			// The resource table must be loaded before the text properties are read from it.
			ESRI.ImageServer.ServiceEditorApp.General.LoadResourceTable();

			m_caption = ESRI.ImageServer.ServiceEditorApp.General.ResourceTable.GetValue("ResetSelection.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("ResetSelection.message");
            m_toolTip = General.ResourceTable.GetValue("ResetSelection.tooltip");
            m_name = General.ResourceTable.GetValue("ResetSelection.name");

			string[] bitmapResourceNames = GetType().Assembly.GetManifestResourceNames();
			if (bitmapResourceNames.GetLength(0) > 0)
			{
			}
		}

		public override void OnCreate(object hook)
		{
			ESRI.ImageServer.ServiceEditorApp.General.ArcApp = (IApplication)hook;		
		}

		public override void OnClick()
		{

            try
            {
                // Clears the shared Status object, tagging it with this method's name.
                Status.Clear(this.GetType().ToString() + ".OnClick");
                ISDefLayer ISDefLayer;
                // A missing context layer ends the click. Otherwise the same accessor is read a
                // second time to get the layer.
                if (ESRI.ImageServer.ServiceEditorApp.General.GetApplication().ContextISDefLayer == null) return; else ISDefLayer = ESRI.ImageServer.ServiceEditorApp.General.GetApplication().ContextISDefLayer;
                IFeatureLayer footprintFeatureLayer = (IFeatureLayer)ISDefLayer.FootprintLayer;
                IMxDocument mxDoc = (IMxDocument)ESRI.ImageServer.ServiceEditorApp.General.GetAppRef().Document;
                if (mxDoc != null)
                {
                    mxDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, null, null); // Get the footprints off the view before clearing the selection
                    // ClearSelection acts on every layer of the focused map, not only on the
                    // footprint layer.
                    mxDoc.FocusMap.ClearSelection();
                    // The second partial refresh draws the now-empty selection phase, so the old
                    // highlight does not stay on screen.
                    mxDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, null, null);
                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message.ToString() + " - " + this.GetType().ToString(), MsgBoxStyle.OkOnly);
            }
		}

		#endregion
	}

}
