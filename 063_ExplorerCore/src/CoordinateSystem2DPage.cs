/*
 * A property page that builds its control when asked and hands each request to update objects on
 * to that control.
 */
using ESRI.ArcGIS.Desktop.Framework;
using System.Windows.Forms;

namespace ExplorerCore
{
  internal class CoordinateSystem2DPage : PropertyPage
  {
    private CoordinateSystem2dPageControl _control;

    protected override Control OnCreateControl()
    {
      _control = new CoordinateSystem2dPageControl(this);
      return _control;
    }

    protected override void OnUpdateObjects()
    {
      // Relies on OnCreateControl having run first, since _control is only set there.
      _control.UpdateObjects();
    }
  }
}
