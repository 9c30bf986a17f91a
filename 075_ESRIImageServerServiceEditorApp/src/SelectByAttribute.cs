/*
 * Adds an ArcMap command that opens the standard Select By Attributes dialog, preset to the
 * footprint layer of the current service definition. OnClick clears Status, gives the dialog the
 * application and the layer, and shows it modally over the ArcMap main window. OnCreate only
 * records the host application.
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

	[Guid("2D1554BB-0A19-3320-BFBF-D8BE31C94A6F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ImageServiceTool.SelectByAttribute")]
    [ComVisible(true)]
    [CLSCompliant(false)]
	public class SelectByAttribute : ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
	{
        public ESRI.ImageServer.GeneralUtility.Status Status;

		#region Component Category Registration

		[ComRegisterFunction()]
		[ComVisibleAttribute(false)]
		public static void Reg(string regKey)
		{
			// Adds the class to the ArcMap commands category during COM registration.
			MxCommands.Register(regKey);
		}
		[ComUnregisterFunction()]
		[ComVisibleAttribute(false)]
		public static void UnReg(string regKey)
		{
			MxCommands.Unregister(regKey);
		}
		#endregion

		public override bool Enabled
		{
			get
			{
                // Clickable only while General.CurrentServiceEditMode returns true.
                return General.CurrentServiceEditMode();
			}
		}

		public SelectByAttribute()
		{
            Status = new ESRI.ImageServer.GeneralUtility.Status();
			// Loaded first because the caption, category, message, tooltip and name all come from
			// this table.
			ESRI.ImageServer.ServiceEditorApp.General.LoadResourceTable();

			m_caption = ESRI.ImageServer.ServiceEditorApp.General.ResourceTable.GetValue("SelectByAttribute.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("SelectByAttribute.message");
            m_toolTip = General.ResourceTable.GetValue("SelectByAttribute.tooltip");
            m_name = General.ResourceTable.GetValue("SelectByAttribute.name");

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
                // Resets the shared Status object, with this method's name as context.
                Status.Clear(this.GetType().ToString() + ".OnClick");
                ISDefLayer ISDefLayer;
                if (ESRI.ImageServer.ServiceEditorApp.General.GetApplication().ContextISDefLayer == null) return; else ISDefLayer = ESRI.ImageServer.ServiceEditorApp.General.GetApplication().ContextISDefLayer;
                IQueryAttributes queAttributes = new QueryAttributesClass();
                queAttributes.Application = (object)ESRI.ImageServer.ServiceEditorApp.General.GetAppRef();
                // With this flag set, pressing OK applies the query as a selection on the chosen
                // layer.
                queAttributes.SelectFeaturesInLayerOnOK = true;
                // Without a footprint layer, the dialog opens with no layer preset.
                if (ISDefLayer.FootprintLayer != null) queAttributes.Layer = ISDefLayer.FootprintLayer;
                // Blocks until the user closes the dialog; the main window handle makes ArcMap its
                // owner. The catch below discards any exception silently.
                queAttributes.DoModal((int)ESRI.ImageServer.ServiceEditorApp.General.GetAppRef().hWnd);
            }
            catch (System.Exception)
            {
            }
		}
	}
}
