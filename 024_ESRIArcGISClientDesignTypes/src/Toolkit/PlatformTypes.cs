/*
 * Publishes toolkit control types as static readonly Type fields, drawing on both the Toolkit and
 * Toolkit.Primitives namespaces. Each value is fixed when the class is first initialized and never
 * changes afterward.
 */
using System;
using ESRI.ArcGIS.Client.Toolkit;
using ESRI.ArcGIS.Client.Toolkit.Primitives;

namespace ESRI.ArcGIS.Client.Design.Types.Toolkit
{
  public class PlatformTypes
  {
    /// <summary>
    /// Each field simply holds typeof of the control it names; nothing is constructed here.
    /// </summary>
    public static readonly Type MapProgressBarType = typeof(MapProgressBar);
    public static readonly Type SymbolDisplayType = typeof(SymbolDisplay);
    public static readonly Type SymbolPresenterType = typeof (SymbolPresenter);
    public static readonly Type LegendType = typeof(Legend);
    public static readonly Type InfoWindowType = typeof(InfoWindow);
    public static readonly Type ScaleLineType = typeof(ScaleLine);
    public static readonly Type ChildPageType = typeof(ChildPage);
    public static readonly Type ToolComboBoxType = typeof(ToolComboBox);
    public static readonly Type HyperlinkButtonType = typeof(HyperlinkButton);
    public static readonly Type TickBarType = typeof(TickBar);
  }
}
