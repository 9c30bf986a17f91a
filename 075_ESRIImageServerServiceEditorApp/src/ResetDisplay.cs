/*
 * Adds an ArcMap command that removes the definition expression from the footprint layer of the
 * current service definition, then redraws the whole active view so footprints hidden by an
 * earlier filter can show again. OnCreate only stores the host application. OnClick reads the
 * context layer and the document through the General helpers and reports any exception in a
 * message box.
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

	[Guid("F2122554-8418-3452-A86B-09E411065CB6")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ImageServiceTool.ResetDisplay")]
    [ComVisible(true)]
    [CLSCompliant(false)]
	public class ResetDisplay : ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
	{
        public ESRI.ImageServer.GeneralUtility.Status Status;

		#region Component Category Registration

		[ComRegisterFunction()]
		[ComVisibleAttribute(false)]
		public static void Reg(string regKey)
		{
			// Adds the class to the ArcMap commands category when the assembly is registered for
			// COM.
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

		public ResetDisplay()
		{
            Status = new ESRI.ImageServer.GeneralUtility.Status();
			// Loaded first because every GetValue call below reads from this table.
			ESRI.ImageServer.ServiceEditorApp.General.LoadResourceTable();

			m_caption = ESRI.ImageServer.ServiceEditorApp.General.ResourceTable.GetValue("ResetDisplay.Caption");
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
                // Resets the shared Status object, with this method's name as context, before any
                // work starts.
                Status.Clear(this.GetType().ToString() + ".OnClick");
                ISDefLayer ISDefLayer;
                if (ESRI.ImageServer.ServiceEditorApp.General.GetApplication().ContextISDefLayer == null) return; else ISDefLayer = ESRI.ImageServer.ServiceEditorApp.General.GetApplication().ContextISDefLayer;
                // These casts throw if the footprint layer lacks the interfaces. A null footprint
                // layer fails once the expression is set. Both cases end in the catch.
                IFeatureLayer footprintFeatureLayer = (IFeatureLayer)ISDefLayer.FootprintLayer;
                IFeatureSelection footprintSelection = (IFeatureSelection)footprintFeatureLayer;
                IFeatureLayerDefinition featureLayerDefinition = (IFeatureLayerDefinition)footprintFeatureLayer;

                // An empty definition expression applies no attribute filter, so every footprint
                // feature is drawn again.
                featureLayerDefinition.DefinitionExpression = ""; //Clear definition expression
                IMxDocument mxDoc = (IMxDocument)ESRI.ImageServer.ServiceEditorApp.General.GetAppRef().Document;
                if (mxDoc != null)
                {
                    // A full refresh is used because the change alters what the layer draws, not
                    // just its selection.
                    mxDoc.ActiveView.Refresh();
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
