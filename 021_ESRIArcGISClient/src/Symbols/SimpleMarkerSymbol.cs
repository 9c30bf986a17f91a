/*
 * Marker symbol whose shape, size and brush are dependency properties. A style change swaps the
 * control template, which is looked up in ResourceData by a key built from the style name. A size
 * change re-announces the offsets, which always equal half the size so the marker stays centered
 * on its point. ToJson writes the symbol in the esriSMS form.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.Symbols
{
  /// <summary>
  /// A marker drawn as a simple shape (circle, square, cross, diamond, triangle) of a size and a
  /// color.
  /// </summary>
  public sealed class SimpleMarkerSymbol : MarkerSymbol, IJsonSerializable
  {
    /// <summary>
    /// The default style is Circle, so a new symbol starts with the template under
    /// "SimpleMarkerSymbol_Circle".
    /// </summary>
    public static readonly DependencyProperty StyleProperty = DependencyProperty.Register("Style", typeof(SimpleMarkerStyle), typeof(SimpleMarkerSymbol), new PropertyMetadata(SimpleMarkerStyle.Circle, onStyleChanged));
    /// <summary>
    /// The default size of 10 gives offsets of 5 and 5.
    /// </summary>
    public static readonly DependencyProperty SizeProperty = DependencyProperty.Register("Size", typeof(double), typeof(SimpleMarkerSymbol), new PropertyMetadata(10.0, onSizeChanged));
    public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color", typeof(Brush), typeof(SimpleMarkerSymbol), new PropertyMetadata(new SolidColorBrush(Colors.Red), (d, e) => ((SimpleMarkerSymbol)d).OnPropertyChanged("Color")));

    public SimpleMarkerSymbol()
    {
      // Style still holds its default here, so this picks the Circle template; later style changes
      // go through onStyleChanged.
      ControlTemplate = ResourceData.Dictionary[String.Format("SimpleMarkerSymbol_{0}", Style)] as ControlTemplate;
    }

    public enum SimpleMarkerStyle
    {
      Circle,
      Square,
      Cross,
      Diamond,
      Triangle
    }

    public SimpleMarkerStyle Style
    {
      get { return (SimpleMarkerStyle)GetValue(StyleProperty); }
      set { SetValue(StyleProperty, value); }
    }

    public double Size
    {
      get { return (double)GetValue(SizeProperty); }
      set { SetValue(SizeProperty, value); }
    }

    public Brush Color
    {
      get { return (Brush)GetValue(ColorProperty); }
      set { SetValue(ColorProperty, value); }
    }

    /// <summary>
    /// The marker is centered on its point.
    /// </summary>
    public override double OffsetX
    {
      get { return Size / 2; }
      // The value is ignored because the offset is always derived from Size; the same holds for
      // OffsetY.
      set { }
    }

    public override double OffsetY
    {
      get { return Size / 2; }
      set { }
    }

    private static void onStyleChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
    {
      var symbol = (SimpleMarkerSymbol)o;
      symbol.ControlTemplate = ResourceData.Dictionary[String.Format("SimpleMarkerSymbol_{0}", e.NewValue)] as ControlTemplate;
      symbol.OnPropertyChanged("Style");
    }

    private static void onSizeChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
    {
      var symbol = (SimpleMarkerSymbol)o;
      symbol.OnPropertyChanged("Size");
      // OffsetX and OffsetY depend on Size, so listeners are told they changed too: a size change
      // from 10 to 16 moves both offsets from 5 to 8.
      symbol.OnPropertyChanged("OffsetX");
      symbol.OnPropertyChanged("OffsetY");
    }

    #region IJsonSerializable Members

    public string ToJson()
    {
      var builder = new System.Text.StringBuilder();
      using (var writer = new JsonWriter(new StringWriter(builder)))
      {
        writer.StartObject();
        writer.WriteProperty("type", "esriSMS");
        // The style is written as "esriSMS" plus the enum name, e.g. Diamond becomes
        // "esriSMSDiamond"; the size is converted from pixels to points before it is written.
        writer.AppendProperty("style", "esriSMS" + Style, true);
        writer.AppendProperty("color", ArcGISJsonWriter.BrushToJsonColor(Color), false);
        writer.AppendProperty("size", ArcGISJsonWriter.FromPixelsToPoints(Size), true);
        writer.EndObject();
      }
      return builder.ToString();
    }
    #endregion
  }
}
