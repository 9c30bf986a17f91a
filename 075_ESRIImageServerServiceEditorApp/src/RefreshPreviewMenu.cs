/*
 * Adds an ArcMap command that reloads the preview image layer of the current service definition
 * and redraws only that layer. OnCreate stores the host application in General.ArcApp and keeps
 * its document in myMxDoc. OnClick later uses myMxDoc for the redraw, so OnClick depends on
 * OnCreate having run first. Errors raised in OnClick are shown in a message box instead of being
 * passed to the host.
 */
using ESRI.ImageServer.GeneralUtility;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Geometry;
using System.Runtime.InteropServices;
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using ESRI.ArcGIS.Display;

namespace ESRI.ImageServer.ServiceEditorApp
{

	[Guid("854FF0D0-C6E9-3172-BBFC-D3FF283A0D7F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ImageServiceTool.RefreshPreviewMenu")]
    [ComVisible(true)]
    [CLSCompliant(false)]
	public class RefreshPreviewMenu : ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
	{
		/// <summary>
		/// Set only in OnCreate, and only when the hook is an IApplication. If it stays null, the
		/// refresh in OnClick throws and the catch reports it.
		/// </summary>
		private IMxDocument myMxDoc;

        public ESRI.ImageServer.GeneralUtility.Status Status;

		#region Component Category Registration

		/// <summary>
		/// Runs during COM registration and adds this class to the ArcMap commands category, so it
		/// can be placed on menus and toolbars.
		/// </summary>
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

		public override bool Enabled
		{
			get
			{
                // The command can be clicked only while General.CurrentServiceEditMode returns
                // true.
                return General.CurrentServiceEditMode();
			}
		}
		public RefreshPreviewMenu()
		{
            Status = new ESRI.ImageServer.GeneralUtility.Status();
			// The resource table must be loaded before the GetValue calls below read the caption,
			// category, message, tooltip and name.
			ESRI.ImageServer.ServiceEditorApp.General.LoadResourceTable();

			m_caption = ESRI.ImageServer.ServiceEditorApp.General.ResourceTable.GetValue("RefreshPreviewMenu.Caption");
            m_category = ESRI.ImageServer.ServiceEditorApp.General.ResourceTable.GetValue("CommandCatagory");
            m_message = ESRI.ImageServer.ServiceEditorApp.General.ResourceTable.GetValue("RefreshPreviewMenu.message");
            m_toolTip = ESRI.ImageServer.ServiceEditorApp.General.ResourceTable.GetValue("RefreshPreviewMenu.toolTip");
            m_name = ESRI.ImageServer.ServiceEditorApp.General.ResourceTable.GetValue("RefreshPreviewMenu.Name");

			string[] bitmapResourceNames = GetType().Assembly.GetManifestResourceNames();
			if (bitmapResourceNames.GetLength(0) > 0)
			{
			}
		}
		
		public override void OnCreate(object hook)
		{
		
			ESRI.ImageServer.ServiceEditorApp.General.ArcApp = (IApplication)hook;
			
			{
				if (hook is IApplication)
				{
					ESRI.ImageServer.ServiceEditorApp.General.ArcApp = (IApplication)hook;
					myMxDoc = (IMxDocument)ESRI.ImageServer.ServiceEditorApp.General.ArcApp.Document;
				}
			}

		}

		public override void OnClick()
		{
            try
            {
                ISDefLayer ISDefLayer = ESRI.ImageServer.ServiceEditorApp.General.GetApplication().ContextISDefLayer;
                // With no current service definition layer, the click does nothing.
                if (ISDefLayer == null) return;
                if ((ISDefLayer.PreviewLayer as IImageServerLayer) != null)
                {
                    ImageServerLayer previewCompLayer = (ImageServerLayer)ISDefLayer.PreviewLayer;
                    // Sets LockService to false by name through Visual Basic late binding, so the
                    // member is resolved at run time. If the object lacks that member, the call
                    // throws into the catch below.
                    NewLateBinding.LateSet(previewCompLayer, null, "LockService", new object[] { false }, null, null);
                    ((IImageServerLayer)previewCompLayer).Initialize("ISDef://" + ISDefLayer.myFullName);
                    // Redraws only this layer's geography phase instead of the whole view.
                    myMxDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, previewCompLayer, null);
                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message.ToString() + " - " + this.GetType().ToString() + ".OnClick", MsgBoxStyle.OkOnly);
            }
		}

		#endregion
	}

}
