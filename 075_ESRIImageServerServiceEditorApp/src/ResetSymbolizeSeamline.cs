/*
 * Adds an ArcMap command that restores the default symbology of the seamline part of the current
 * service definition layer. OnClick hands the context layer to Symbology.SetDefaultSymbology, then
 * refreshes the table of contents entry and the active view. OnCreate only records the host
 * application for the General helpers.
 */
using ESRI.ImageServer.GeneralUtility;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.DataSourcesFile;
using System.Runtime.InteropServices;
using System;

namespace ESRI.ImageServer.ServiceEditorApp
{

	[Guid("0A7337CC-0A74-3F7F-B39F-D32303BAD77E")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ImageServiceTool.ResetSymbolizeSeamline")]
    [ComVisible(true)]
    [CLSCompliant(false)]
	public class ResetSymbolizeSeamline : ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
	{
        public ESRI.ImageServer.GeneralUtility.Status Status;

		#region Component Category Registration

		[ComRegisterFunction()]
		[ComVisibleAttribute(false)]
		public static void Reg(string regKey)
		{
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

        /// <summary>
        /// Both OK and UnableToLoacateSymbolFile are 0, so they compare equal; Undefined is 255.
        /// </summary>
        public enum StatusID
        {
            OK = 0,
            UnableToLoacateSymbolFile = 0,
            Undefined = 255
        };

        public override bool Enabled
		{
			get
			{
                // The command is enabled only while General.CurrentServiceEditMode returns true.
                return General.CurrentServiceEditMode();
            }
		}

        public ResetSymbolizeSeamline()
        {
            Status = new ESRI.ImageServer.GeneralUtility.Status();
            General.LoadResourceTable();

            m_caption = General.ResourceTable.GetValue("ResetSymbolizeSeamline.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("ResetSymbolizeSeamline.Message");
            m_toolTip = General.ResourceTable.GetValue("ResetSymbolizeSeamline.ToolTip");
            m_name = General.ResourceTable.GetValue("ResetSymbolizeSeamline.Name");

            string[] bitmapResourceNames = GetType().Assembly.GetManifestResourceNames();
            if (bitmapResourceNames.GetLength(0) > 0) { }
        }
        public override void OnCreate(object hook)
        {
            ESRI.ImageServer.ServiceEditorApp.General.ArcApp = (IApplication)hook;
        }

        public override void OnClick()
        {
            // The empty catch discards every exception, so a failure shows no message to the user.
            try
            {
                // Returns without change when no service definition layer is current.
                if (General.GetApplication().ContextISDefLayer == null) return;
                ISDefLayer ISDefLayer = ESRI.ImageServer.ServiceEditorApp.General.GetApplication().ContextISDefLayer;
                Symbology symbology = new Symbology();
                // Only the second flag is set, the reverse of the footprint command's first-flag
                // call.
                symbology.SetDefaultSymbology(ISDefLayer, false, true, false);
                IMxDocument mxDoc = (IMxDocument)ESRI.ImageServer.ServiceEditorApp.General.GetAppRef().Document;
                if (mxDoc != null)
                {
                    // The contents view is refreshed before the map so the legend and the drawing
                    // both show the restored symbols.
                    mxDoc.get_ContentsView(0).Refresh(ISDefLayer);
                    mxDoc.ActiveView.Refresh();
                }
            }
            catch (System.Exception)
            {
            }
        }
		#endregion
	}

}
