/*
 * When clicked, finds the measure dock view by its identifier, makes it visible and activates it.
 */
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
  internal class MeasureButton : Button
  {
    protected override void OnClick()
    {
      DockView dvMeasure = Application.DockViews.Find("E3_MeasureDockView");
      dvMeasure.Visible = true;
      dvMeasure.Activate(true);
    }
  }
}
