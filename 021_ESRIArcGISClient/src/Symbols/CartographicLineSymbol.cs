using System.Windows.Controls;
using System.Windows.Media;

namespace ESRI.ArcGIS.Client.Symbols
{
  /// <summary>
  /// A line symbol with dash pattern, caps, joins and miter limit.
  /// </summary>
  public class CartographicLineSymbol : LineSymbol
  {
    public CartographicLineSymbol()
    {
      DashCap = PenLineCap.Flat;
      StartLineCap = PenLineCap.Flat;
      EndLineCap = PenLineCap.Flat;
      LineJoin = PenLineJoin.Miter;
      MiterLimit = 10;
      ControlTemplate = ResourceData.Dictionary["LineSymbol"] as ControlTemplate;
    }

    /// <summary>Gets or sets the dash pattern (in line widths).</summary>
    public DoubleCollection DashArray { get; set; }

    /// <summary>Gets or sets where the dash pattern starts.</summary>
    public double DashOffset { get; set; }

    /// <summary>Gets or sets the cap of each dash.</summary>
    public PenLineCap DashCap { get; set; }

    /// <summary>Gets or sets the cap at the line start.</summary>
    public PenLineCap StartLineCap { get; set; }

    /// <summary>Gets or sets the cap at the line end.</summary>
    public PenLineCap EndLineCap { get; set; }

    /// <summary>Gets or sets the join between segments.</summary>
    public PenLineJoin LineJoin { get; set; }

    /// <summary>Gets or sets the miter limit.</summary>
    public double MiterLimit { get; set; }
  }
}
