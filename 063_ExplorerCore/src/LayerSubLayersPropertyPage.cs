/*
 * Property page that hands the first inspected object, as a ServiceLayer or null, to a
 * LayerSubLayersPropertyPageControl and forwards update requests to that control; OnInitialize
 * must run before OnCreateControl.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using System.Windows.Forms;

namespace ExplorerCore
{
  internal class LayerSubLayersPropertyPage : PropertyPage
  {
    LayerSubLayersPropertyPageControl _control;

    ServiceLayer _layer;

    protected override Control OnCreateControl()
    {
      _control = new LayerSubLayersPropertyPageControl(this, _layer);
      return _control;
    }

    protected override void OnInitialize(object[] objects)
    {
      _layer = objects[0] as ServiceLayer;
    }

    protected override void OnUpdateObjects()
    {
      _control.UpdateObjects();
    }
  }
}
