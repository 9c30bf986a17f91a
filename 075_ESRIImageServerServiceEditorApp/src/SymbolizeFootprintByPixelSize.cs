/*
 * Applies a stored renderer to the footprint layer of the image service in the current context.
 * The user picks a pixel-size option in FrmSelectPSForSymbology, which selects a .Lyr file in the
 * ArcGIS common application data folder. That file's renderer is copied onto the footprint layer,
 * and then the contents view and map are refreshed. A missing file or any exception is reported
 * through Status.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.ArcMapUI;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ServiceEditor;

namespace ESRI.ImageServer.ServiceEditorApp
{
	/// <summary>
	/// The fixed GUID gives the command the COM identity used by Reg and UnReg.
	/// </summary>
	[Guid("FA2DDB85-8424-355F-AF1B-629A7C4B9D0A"), 
	CLSCompliant(false)]
	public class SymbolizeFootprintByPixelSize: BaseCommand
	{
		#region "Component Category Registration"
		public Status Status;
			
		/// <summary>
		/// UnableToLoacateSymbolFile marks a missing layer file, and Undefined marks an exception
		/// caught in OnClick.
		/// </summary>
		public enum StatusID
		{
			OK = 0,
			UnableToLoacateSymbolFile = 0,
			Undefined = 255
		}

		[ComRegisterFunction()]
		public static void Reg(string regKey)
		{
			MxCommands.Register(regKey);
		}

		[ComUnregisterFunction()]
		public static void UnReg(string regKey)
		{
			MxCommands.Unregister(regKey);
		}

		#endregion

		public override bool Enabled
		{
			get
			{
				// Enabled only while General reports service edit mode.
				return General.CurrentServiceEditMode();
			}
		}	

		public SymbolizeFootprintByPixelSize()
		{	
			Status = new Status();
			General.LoadResourceTable();
			m_caption = General.ResourceTable.GetValue("SymbolizeFootprintByPixelSize.Caption");

			m_category = General.ResourceTable.GetValue("CommandCatagory");
			m_message = General.ResourceTable.GetValue("SymbolizeFootprintByPixelSize.Message");
			m_toolTip = General.ResourceTable.GetValue("SymbolizeFootprintByPixelSize.ToolTip");
			m_name = General.ResourceTable.GetValue("SymbolizeFootprintByPixelSize.Name");		
		}

		public override void OnCreate(object hook)
		{
			General.ArcApp = (IApplication)hook;
		}

		public override void OnClick()
		{
			try
			{
				// Clearing Status keeps messages from an earlier click out of this report.
				Status.Clear(this.GetType().ToString() + ".OnClick");	
				FrmSelectPSForSymbology frm = new FrmSelectPSForSymbology();
				DialogResult ret = frm.ShowDialog();
				if (ret != DialogResult.OK) return;

				string specialFolderPath;
				specialFolderPath = ESRI.ImageServer.GeneralUtility.SystemUtility.GetSpecialFolderPath(ESRI.ImageServer.GeneralUtility.SystemUtility.SpecialFolderPath.ARCGIS_COMMON_APP_DATA);
				string sLayerFilePath;
				// The text is upper-cased, so "lops" also matches; any text other than the four
				// options ends the command quietly.
				switch (frm.UICboPixelSize.Text.ToUpper())
				{
					case "LOPS":
						sLayerFilePath = System.IO.Path.Combine(specialFolderPath, "LOPS_Symbology.Lyr");
						break;
					case "HIPS":
						sLayerFilePath = System.IO.Path.Combine(specialFolderPath, "HIPS_Symbology.Lyr");
						break;
					case "MINPS":
						sLayerFilePath = System.IO.Path.Combine(specialFolderPath, "MINPS_Symbology.Lyr");
						break;
					case "MAXPS":
						sLayerFilePath = System.IO.Path.Combine(specialFolderPath, "MAXPS_Symbology.Lyr");
						break;
					default:
						return;
				}
				// The error names the full path that was looked for.
				if (!System.IO.File.Exists(sLayerFilePath))
				{
					Status.Append((int)StatusID.UnableToLoacateSymbolFile, 
						string.Format(General.ResourceTable.GetValue("Symbology.UnableToLoacateSymbolFile"), sLayerFilePath), "", "");
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), 
						ESRI.ImageServer.GeneralUtility.IStatus.StatusType.ERROR, true, true);
					return;
				}
				if (General.GetApplication().ContextISDefLayer == null) return;
				ISDefLayer pContextLayer = General.GetApplication().ContextISDefLayer;
				// The renderer is copied only when a footprint layer exists and the layer file
				// opens; either way the views are still refreshed.
				if (pContextLayer.FootprintLayer != null)
				{
					IGeoFeatureLayer pGeoFeatureLayer = General.OpenGeoFeatureLayer(sLayerFilePath);
					if (pGeoFeatureLayer != null)
					{
						IGeoFeatureLayer pServiceSymLayer = (IGeoFeatureLayer)pContextLayer.FootprintLayer;
						pServiceSymLayer.Renderer = pGeoFeatureLayer.Renderer;
					}
				}
				IMxDocument myDoc = (IMxDocument)General.GetAppRef().Document;
				if (myDoc != null)
				{
					// Refreshes the contents view for the context layer so its legend matches the
					// new renderer, then redraws the map.
					myDoc.get_ContentsView(0).Refresh(pContextLayer);
					myDoc.ActiveView.Refresh();
				}
			}
			catch (Exception ex)
			{				
				// Any exception is logged under Undefined with its message and shown as an error.
				Status.Append((int)StatusID.Undefined, ex.Message, "", "");
				General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), 
					ESRI.ImageServer.GeneralUtility.IStatus.StatusType.ERROR, true, true);
			}
		}		
	}
}
