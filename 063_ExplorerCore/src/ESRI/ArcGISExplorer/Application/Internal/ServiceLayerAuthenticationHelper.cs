/*
 * Prompts for a user name and password for a map service URL, then opens the service as a layer
 * with them; a null URL or a dialog not closed with OK gives null.
 */
using System;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Application.Internal
{
	/// <summary>
	/// This class provides for authenticated REST service access using a simple
	/// user name / password dialog.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[InternalUseOnly]
	public sealed class ServiceLayerAuthenticationHelper : ESRI.ArcGISExplorer.Internal.ServiceLayerCallbackImpl
	{
		public override Mapping.ServiceLayer OpenMapServer(string url)
		{
			if (null == url)
			{
				return null;
			}

			string sText = string.Format(ExplorerCore.Properties.Resources.EnterPasswordFor, url);
			ExplorerCore.UsernamePasswordForm dialog = new ExplorerCore.UsernamePasswordForm(sText);
			// The save-credentials option is hidden, so the dialog asks only for user name and
			// password.
			dialog.SaveCredentialsVisible = false;
			Mapping.ServiceLayer map = null;

			// The dialog is owned by the main application window, so it stays in front of it while
			// modal.
			if (dialog.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) == System.Windows.Forms.DialogResult.OK)
			{
				map = Mapping.ServiceLayer.OpenMapServer(new Uri(url), string.Empty, dialog.Username, dialog.Password);
			}
			return map;
		}
	}
}
