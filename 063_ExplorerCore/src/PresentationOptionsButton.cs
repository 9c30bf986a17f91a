/*
 * Shows the presentation options dialog modally over the application window and disposes it
 * afterwards.
 */
using ESRI.ArcGIS.Desktop.Framework;
using System.Windows.Forms;

namespace ExplorerCore
{
	internal class PresentationOptionsButton : ESRI.ArcGIS.Desktop.Framework.Button
	{
		protected override void OnClick()
		{
			using(var form = new PresentationOptionsForm())
				form.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
		}
	}
}
