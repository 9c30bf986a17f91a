/*
 * A toolbar command that puts the overview window into select mode. OnCreate stores the hook in a
 * hook helper. OnClick takes the toolbar's buddy map control, resets its pointer and finds the
 * overview dialog in the control's CustomProperty. It then checks the context menu item tagged
 * "SelectToolStripMenuItem" and unchecks every other menu item. OnClick has no try/catch, so any
 * error there leaves the method. Registration writes the class's CLSID key into the controls
 * commands category.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;


namespace ESRI.Reviewer.Desktop
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7ca2dd5f-d9b1-4d8e-b881-610ead17d53b")]
	[ProgId("ESRI.Reviewer.Desktop.RevOverviewWindowSelectCommand")]
	public sealed class RevOverviewWindowSelectCommand : BaseCommand 
	{
		#region Class Data Members

		/// <summary>
		/// Assigned in OnCreate, which must run with a non-null hook before OnClick.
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
			// Doubled braces in the format string produce literal braces around the GUID.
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

		public RevOverviewWindowSelectCommand()
		{
			m_category = "Data Reviewer";
			m_caption = ReviewerDesktopDotNet.RevOverviewSelectCommandCaption;
			m_message = ReviewerDesktopDotNet.RevOverviewSelectCommandMessage;
			m_toolTip = ReviewerDesktopDotNet.RevOverviewSelectCommandCaption;
			m_name = "OverviewWindowSelect";

			try
			{
				m_bitmap = ESRI.Reviewer.Desktop.Properties.Resources.OWSelectGridCells;
			}
			catch (System.Exception ex)
			{
				Trace.WriteLine(ex.Message, "Invalid Bitmap");
			}
		}

		#endregion

		#region Overriden Class Methods

	public override void OnCreate(object hook)
	{
	  if (hook == null)
		return;

	  if (m_hookHelper == null)
		m_hookHelper = new HookHelperClass();

	  m_hookHelper.Hook = hook;
	}

	public override void OnClick()
	{
		//Set mousePointer for map from mapControl
		IToolbarControl ipMapToolbar = m_hookHelper.Hook as IToolbarControl;
		IMapControl2 ipMapControl = ipMapToolbar.Buddy as IMapControl2;
		// Clears any tool-specific cursor left on the overview map.
		ipMapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;
        
		RevOverviewWindowDialog ipOverviewWindowDialog = (ipMapControl as IMapControlDefault).CustomProperty as RevOverviewWindowDialog;
		// Separators and other non-menu items are skipped by the type test below.
		foreach (ToolStripItem ipItem in ipOverviewWindowDialog.ContextMenuStrip.Items)
		{
		  if (ipItem is ToolStripMenuItem)
		  {
			(ipItem as ToolStripMenuItem).Checked =
				(ipItem.Tag.ToString().CompareTo("SelectToolStripMenuItem") == 0);
		  }
		}
	}

	#endregion
	}
}
