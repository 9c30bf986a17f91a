using System.Linq;
using System.Windows;
using System.Runtime.Serialization;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Client.Symbols
{
  /// <summary>
  /// The MarkerSymbol class is the base class for all marker symbols. Marker symbols holds the symbol information and renders a marker graphic on the client. This class allows you to offset and rotate markers, add common symbol properties, and change the template for symbolic visualization.
  /// </summary>
  /// <seealso cref="ESRI.ArcGIS.Client.Symbols.Symbol"/>
  /// <seealso cref="ESRI.ArcGIS.Client.Symbols.PictureMarkerSymbol"/>
  /// <seealso cref="ESRI.ArcGIS.Client.Symbols.SimpleMarkerSymbol"/>
  /// <seealso cref="ESRI.ArcGIS.Client.Symbols.TextSymbol"/>
  /// <seealso cref="ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol"/>
  /// <seealso cref="ESRI.ArcGIS.Client.Symbols.SimpleFillSymbol"/>
  /// <seealso cref="ESRI.ArcGIS.Client.Symbols.PictureFillSymbol"/>
  [KnownType(typeof(SimpleMarkerSymbol))]
  [KnownType(typeof(PictureMarkerSymbol))]
  [KnownType(typeof(TextSymbol))]
  public class MarkerSymbol : Symbol
  {
    /// <summary>
    /// This option allows you to control how the marker symbol is rotated.
    /// </summary>
    public enum MarkerAngleAlignment
    {
      /// <summary>
      /// Marker orientation is relative to the screen with respect to the upward direction. Marker orientation is recalculated but marker placement remains valid after zooming or panning in/out.
      /// </summary>
      Screen,
      /// <summary>
      /// Marker orientation is relative to the map with respect to geographic north. Marker orientation and marker placement remain valid after zooming or panning in/out.
      /// </summary>
      Map
    }

    /// <summary>
    /// Gets or sets the horizontal offset for the symbol, in points. The default is 0.
    /// </summary>
    /// <value>The horizontal offset for the symbol, in points.</value>
    /// <seealso cref="OffsetY"/>
    public virtual double OffsetX
    {
      // OffsetX is virtual, so a subclass may return a value that ignores OffsetXProperty; read
      // the property, not GetValue, when the effective offset is needed.
      get { return (double)GetValue(OffsetXProperty); }
      set { SetValue(OffsetXProperty, value); }
    }

    /// <summary>
    /// Identifies the <see cref="OffsetX"/> dependency property.
    /// </summary>
    /// <returns>
    /// The identifier for the <see cref="OffsetX"/> dependency property.
    /// </returns>
    public static readonly DependencyProperty OffsetXProperty = DependencyProperty.Register(
      "OffsetX",
      typeof(double),
      typeof(MarkerSymbol),
      new PropertyMetadata(OnOffsetXPropertyChanged));

    /// <summary>
    /// Each change callback re-raises the change under the CLR property name through
    /// OnPropertyChanged, so listeners keyed by name also see dependency property changes. The cast
    /// assumes d is a MarkerSymbol.
    /// </summary>
    private static void OnOffsetXPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      MarkerSymbol markerSymbol = d as MarkerSymbol;
      markerSymbol.OnPropertyChanged("OffsetX");
    }

    /// <summary>
    /// Gets or sets the vertical offset for the symbol, in points. The default is 0.
    /// </summary>
    /// <value>The vertical offset for the symbol, in points.</value>
    /// <seealso cref="OffsetX"/>
    public virtual double OffsetY
    {
      // No default is given in the metadata, so OffsetY, like OffsetX and Angle, starts at 0.0,
      // the default for double.
      get { return (double)GetValue(OffsetYProperty); }
      set { SetValue(OffsetYProperty, value); }
    }

    /// <summary>
    /// Identifies the <see cref="OffsetY"/> dependency property.
    /// </summary>
    /// <returns>
    /// The identifier for the <see cref="OffsetY"/> dependency property.
    /// </returns>
    public static readonly DependencyProperty OffsetYProperty = DependencyProperty.Register(
      "OffsetY",
      typeof(double),
      typeof(MarkerSymbol),
      new PropertyMetadata(OnOffsetYPropertyChanged));

    private static void OnOffsetYPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      MarkerSymbol markerSymbol = d as MarkerSymbol;
      markerSymbol.OnPropertyChanged("OffsetY");
    }

    /// <summary>
    /// Gets the angle of the symbol. Angle is measured in degrees counter-clockwise from the angle of the line. If the angle is empty, 0 is assumed.
    /// </summary>
    /// <value>The angle of the symbol.</value>
    /// <seealso cref="AngleAlignment"/>
    public double Angle
    {
      // No coercion or validation is registered, so any double, including negative values or
      // values above 360, is stored as given.
      get { return (double)GetValue(AngleProperty); }
      set { SetValue(AngleProperty, value); }
    }

    /// <summary>
    /// Identifies the <see cref="Angle"/> dependency property.
    /// </summary>
    /// <returns>
    /// The identifier for the <see cref="Angle"/> dependency property.
    /// </returns>
    public static readonly DependencyProperty AngleProperty = DependencyProperty.Register(
      "Angle",
      typeof(double),
      typeof(MarkerSymbol),
      new PropertyMetadata(OnAnglePropertyChanged));

    /// <summary>
    /// Unlike the other callbacks this one casts directly, so a d that is not a MarkerSymbol throws
    /// InvalidCastException here rather than NullReferenceException.
    /// </summary>
    private static void OnAnglePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      MarkerSymbol markerSymbol = (MarkerSymbol)d;
      markerSymbol.OnPropertyChanged("Angle");
    }

    /// <summary>
    /// Gets or sets the angle alignment of the symbol.
    /// </summary>
    /// <value>The angle alignment of the symbol.</value>
    /// <seealso cref="Angle"/>
    public MarkerAngleAlignment AngleAlignment
    {
      // Screen is the default, set in the property metadata.
      get { return (MarkerAngleAlignment)GetValue(AngleAlignmentProperty); }
      set { SetValue(AngleAlignmentProperty, value); }
    }

    /// <summary>
    /// Identifies the <see cref="AngleAlignment"/> dependency property.
    /// </summary>
    /// <returns>
    /// The identifier for the <see cref="AngleAlignment"/> dependency property.
    /// </returns>
    public static readonly DependencyProperty AngleAlignmentProperty = DependencyProperty.Register(
      "AngleAlignment",
      typeof(MarkerAngleAlignment),
      typeof(MarkerSymbol),
      new PropertyMetadata(MarkerAngleAlignment.Screen, OnAngleAlignmentPropertyChanged));

    private static void OnAngleAlignmentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      MarkerSymbol markerSymbol = d as MarkerSymbol;
      markerSymbol.OnPropertyChanged("AngleAlignment");
    }

  }
}
