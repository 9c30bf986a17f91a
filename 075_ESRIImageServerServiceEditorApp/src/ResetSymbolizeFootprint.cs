/*
 * Adds an ArcMap command that puts the default symbology back on the footprint layer of the
 * current service definition. OnClick passes the context layer to Symbology.SetDefaultSymbology.
 * It then refreshes the layer's table of contents entry and redraws the active view, so the new
 * symbols appear in both places. OnCreate only stores the host application in General.ArcApp.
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

	[Guid("8D239224-998C-395A-A8CA-95F7982AAB83")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ImageServiceTool.ResetSymbolizeFootprint")]
    [ComVisible(true)]
    [CLSCompliant(false)]
	public class ResetSymbolizeFootprint : ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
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
        /// OK and UnableToLoacateSymbolFile share the value 0, so they compare equal and a status
        /// of 0 cannot tell them apart.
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
                // Clickable only while General.CurrentServiceEditMode returns true.
                return General.CurrentServiceEditMode();
            }
		}

        public ResetSymbolizeFootprint()
        {
            Status = new ESRI.ImageServer.GeneralUtility.Status();
            General.LoadResourceTable();

            m_caption = General.ResourceTable.GetValue("ResetSymbolizeFootprint.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("ResetSymbolizeFootprint.Message");
            m_toolTip = General.ResourceTable.GetValue("ResetSymbolizeFootprint.ToolTip");
            m_name = General.ResourceTable.GetValue("ResetSymbolizeFootprint.Name");

            string[] bitmapResourceNames = GetType().Assembly.GetManifestResourceNames();
            if (bitmapResourceNames.GetLength(0) > 0) { }
        }

        public override void OnCreate(object hook)
        {
            ESRI.ImageServer.ServiceEditorApp.General.ArcApp = (IApplication)hook;
        }

        public override void OnClick()
        {
            // Any exception is dropped without a message box or a Status entry.
            try
            {
                // With no context layer there is nothing to restyle.
                if (General.GetApplication().ContextISDefLayer == null) return;
                ISDefLayer ISDefLayer = ESRI.ImageServer.ServiceEditorApp.General.GetApplication().ContextISDefLayer;
                Symbology symbology = new Symbology();
                // Only the first flag is true; the seamline command passes true only in the second
                // position.
                symbology.SetDefaultSymbology(ISDefLayer, true, false, false);
                IMxDocument mxDoc = (IMxDocument)ESRI.ImageServer.ServiceEditorApp.General.GetAppRef().Document;
                if (mxDoc != null)
                {
                    // Contents view 0 is refreshed for this layer so its legend shows the new
                    // symbols before the map itself is redrawn.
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
