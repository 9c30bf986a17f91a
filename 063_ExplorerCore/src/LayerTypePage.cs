/*
 * Property page that keeps the first selected object as a Layer and passes it to a
 * LayerTypePropertyPageControl, forwarding updates to that control.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
	/// <summary>
	/// Displays the properties of the selected Layer.
	/// </summary>
	internal class LayerTypePage : PropertyPage
	{
		private LayerTypePropertyPageControl _control;
		private Layer _layer;
		protected override Control OnCreateControl()
		{
			// The layer must already be set by OnInitialize; otherwise the control receives null.
			_control = new LayerTypePropertyPageControl(this, _layer);
			return _control;
		}

		protected override void OnInitialize(object[] objects)
		{
			_layer = objects[0] as Layer;
		}

		protected override void OnUpdateObjects()
		{
			_control.UpdateObjects();
		}
	}
}
