using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Clustering;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client
{
  /// <summary>
  /// Defines an implementation of <see cref="GraphicsClusterer"/> which clusters 
  /// <see cref="Graphic"/> objects into cluster objects which are rendered as a cross of lines which represent the clustered points.
  /// </summary>
  public class FlareClusterer : GraphicsClusterer, ILegendSupport
  {
    /// <summary>
    /// Identifies the MaximumFlareCount dependency property.
    /// </summary>
    public static readonly DependencyProperty MaximumFlareCountProperty = DependencyProperty.Register(
      "MaximumFlareCount",
      typeof(int),
      typeof(FlareClusterer),
      new PropertyMetadata(10, OnMaximumFlareCountPropertyChanged)
      );

    /// <summary>
    /// Identifies the FlareBackground dependency property.
    /// </summary>
    public static readonly DependencyProperty FlareBackgroundProperty = DependencyProperty.Register(
      "FlareBackground",
      typeof(Brush),
      typeof(FlareClusterer),
      new PropertyMetadata(OnFlareBackgroundPropertyChanged)
      );

    /// <summary>
    /// Identifies the FlareForeground dependency property.
    /// </summary>
    public static readonly DependencyProperty FlareForegroundProperty = DependencyProperty.Register(
      "FlareForeground",
      typeof(Brush),
      typeof(FlareClusterer),
      new PropertyMetadata(OnFlareForegroundPropertyChanged)
      );

    /// <summary>
    /// NaN marks that no clustering has run yet.
    /// </summary>
    private double lastResolution = double.NaN;
    private IEnumerable<Graphic> lastCluster;
    private Dictionary<int, FlareSymbol> flareCache = new Dictionary<int, FlareSymbol>();

    /// <summary>
    /// Creates a new <see cref="FlareClusterer"/>.
    /// </summary>
    public FlareClusterer()
      : base()
    {
      // The default gradient runs from yellow to red, both at alpha 127.
      this.Gradient = new LinearGradientBrush();
      Gradient.MappingMode = BrushMappingMode.RelativeToBoundingBox;
      Gradient.GradientStops.Add(new GradientStop { Offset = 0.0, Color = Color.FromArgb(127, 255, 255, 0) });
      Gradient.GradientStops.Add(new GradientStop { Offset = 1.0, Color = Color.FromArgb(127, 255, 0, 0) });
      FlareBackground = new SolidColorBrush(Colors.Red);
      FlareForeground = new SolidColorBrush(Colors.White);
    }

    /// <summary>
    /// Gets or sets the maximum number of graphics that can be represented by 
    /// a <see cref="FlareSymbol"/> as opposed to a <see cref="ClusterGraphic"/>.
    /// </summary>
    /// <value>The maximum flare count.</value>
    public int MaximumFlareCount
    {
      get { return (int)GetValue(MaximumFlareCountProperty); }
      set { SetValue(MaximumFlareCountProperty, value); }
    }

    private static void OnMaximumFlareCountPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var me = d as FlareClusterer;
      me.OnPropertyChanged("MaximumFlareCount");
      me.RefreshMaximumFlareCountForFlareSymbols();
    }    

    /// <summary>
    /// Reruns clustering with the inputs of the last run, so the flare/circle split follows the new
    /// maximum. Does nothing before the first run, while lastResolution is still NaN.
    /// </summary>
    internal void RefreshMaximumFlareCountForFlareSymbols()
    {
      OnPropertyChanged("MaximumFlareCount");

      if (lastCluster != null && !double.IsNaN(lastResolution))
      {
        ClusterGraphicsAsync(lastCluster, lastResolution);
      }
    }

    /// <summary>
    /// Gets or sets the background <see cref="Brush"/> applied to the flare. 
    /// </summary>
    /// <value>The flare background.</value>
    public Brush FlareBackground
    {
      get { return (Brush)GetValue(FlareBackgroundProperty); }
      set { SetValue(FlareBackgroundProperty, value); }
    }

    private static void OnFlareBackgroundPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var me = d as FlareClusterer;
      
      if (me.flareCache != null)
      {
        foreach (var symbol in me.flareCache.Values)
        {
          symbol.FillColor = me.FlareBackground;
        }
      }

      me.OnPropertyChanged("FlareBackground");
      me.OnLegendChanged();
    }
    
    /// <summary>
    /// Gets or sets the foreground <see cref="Brush"/> applied to the flare. 
    /// </summary>
    /// <value>The flare foreground.</value>
    public Brush FlareForeground
    {
      get { return (Brush)GetValue(FlareForegroundProperty); }
      set { SetValue(FlareForegroundProperty, value); }
    }

    private static void OnFlareForegroundPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var me = d as FlareClusterer;

      if (me.flareCache != null)
      {
        foreach (var symbol in me.flareCache.Values)
        {
          symbol.ForeColor = me.FlareForeground;
        }
      }
      
      me.OnPropertyChanged("FlareForeground");
      me.OnLegendChanged();
    }

    /// <summary>
    /// Gets or sets the <see cref="LinearGradientBrush"/> used to colorize the 
    /// coverage of the clustered graphics.
    /// </summary>
    /// <value>The gradient.</value>
    public LinearGradientBrush Gradient { get; set; }

    /// <summary>
    /// Clusters the graphics into <see cref="FlareSymbol"/> and <see cref="ClusterGraphic"/> objects.
    /// </summary>
    /// <param name="graphics">The graphics to cluster.</param>
    /// <param name="resolution">The resolution.</param>
    public override void ClusterGraphicsAsync(IEnumerable<Graphic> graphics, double resolution)
    {
      this.flareCache.Clear();

      // Kept so a MaximumFlareCount change can rerun the same clustering.
      this.lastCluster = graphics;
      this.lastResolution = resolution;

      base.ClusterGraphicsAsync(graphics, resolution);
    }

    /// <summary>
    /// Called when a <see cref="Graphic"/> is being created to represent the cluster.
    /// </summary>
    /// <param name="cluster">The cluster.</param>
    /// <param name="point">The representative point for this cluster.</param>
    /// <param name="maxClusterCount">The maximum count of a cluster in the result set.</param>
    /// <returns>A <see cref="Graphic"/> to be added back to a graphics layer </returns>
    protected override Graphic OnCreateGraphic(GraphicCollection cluster, MapPoint point, int maxClusterCount)
    {
      // A single graphic is returned as it is, so the original graphic never receives Count, Size
      // or Color attributes.
      if (cluster.Count == 1)
      {
        return cluster[0];
      }

      Graphic graphic = null;
      // Integer division happens first. 25 graphics give log(2)*10+20 ≈ 26.9, and 10 to 19 give
      // log(1) = 0, so 20. Fewer than 10 give log(0), negative infinity, which the clamp below
      // turns into 12.
      double size = Math.Log((double)(cluster.Count / 10)) * 10 + 20;
     
      if (size < 12d)
      {
        size = 12;
      }
      
      // Clusters of up to MaximumFlareCount graphics, inclusive, become flares. Larger ones become
      // ClusterGraphic circles with the size computed above.
      if (cluster.Count <= MaximumFlareCount)
      {
        // One FlareSymbol per cluster count is shared by every flare graphic of that count. The
        // cache is emptied at the start of each clustering run, and the brush change handlers
        // restyle every cached symbol at once.
        if (!this.flareCache.ContainsKey(cluster.Count))
        {
          var newFlareSymbol = new FlareSymbol(cluster.Count) { ForeColor = FlareForeground, FillColor = FlareBackground };
          this.flareCache.Add(cluster.Count, newFlareSymbol);
        }
        FlareSymbol FlareSymbol = this.flareCache[cluster.Count];
        graphic = new Graphic { Geometry = point, Symbol = FlareSymbol };
      }
      else
      {
        graphic = new ClusterGraphic(size) { Geometry = point };
      }

      graphic.Attributes.Add("Count", cluster.Count);
      graphic.Attributes.Add("Size", size);
      // The color follows this cluster's share of the largest cluster in the result set.
      graphic.Attributes.Add("Color", InterpolateColor(cluster.Count, maxClusterCount, this.Gradient));
      return graphic;
    }

    private static Brush InterpolateColor(double value, int max, LinearGradientBrush brush)
    {
      // No stops gives black. A single stop gives that stop's color without interpolation.
      if (brush == null || brush.GradientStops == null || brush.GradientStops.Count == 0)
      {
        return new SolidColorBrush(Colors.Black);
      }
      else if (brush.GradientStops.Count == 1)
      {
        return new SolidColorBrush(brush.GradientStops[0].Color);
      }

      // sort the colors first
      List<GradientStop> stops = new List<GradientStop>(brush.GradientStops.Count);
      foreach (var stop in brush.GradientStops)
      {
        stops.Add(stop);
      }
      // Sorting a copy leaves the brush's own stop order untouched. The band search below needs
      // stops in ascending offset order.
      stops.Sort(delegate(GradientStop g1, GradientStop g2)
      {
        return g1.Offset.CompareTo(g2.Offset);
      });

      // With relative mapping the offsets lie on 0..1, so the count is scaled by the maximum. For
      // example, a count of 50 with a maximum of 100 becomes 0.5. Otherwise the offsets are
      // compared to the raw count.
      if (brush.MappingMode == BrushMappingMode.RelativeToBoundingBox)
      {
        value = value / max;
      }

      // check the endpoints
      double start = stops[0].Offset;
      // Values below the first offset take the first color. Values at or past the last offset take
      // the last color.
      if (start > value)
      {
        return new SolidColorBrush(stops[0].Color);
      }
      if (stops[stops.Count - 1].Offset <= value)
      {
        return new SolidColorBrush(stops[stops.Count - 1].Color);
      }

      // compute the difference in each band, interpolate the two colors
      for (int i = 1; i < stops.Count; i++)
      {
        if (stops[i].Offset > value)
        {
          var src = stops[i - 1].Color;
          var dst = stops[i].Color;

          // Fraction of the way through the band. With the default stops and value 0.5, range is
          // 0.5, so red stays 255, green becomes round(127.5) = 128, blue stays 0 and alpha stays
          // 127.
          double range = (value - stops[i - 1].Offset) / (stops[i].Offset - stops[i - 1].Offset);

          byte red = (byte)Math.Round((src.R * (1 - range)) + (dst.R * range));
          byte green = (byte)Math.Round((src.G * (1 - range)) + (dst.G * range));
          byte blue = (byte)Math.Round((src.B * (1 - range)) + (dst.B * range));
          byte alpha = (byte)Math.Round((src.A * (1 - range)) + (dst.A * range));

          return new SolidColorBrush(Color.FromArgb(alpha, red, green, blue));
        }
      }

      // return the first color (theoretically this should never return here, but its better to be safe)
      return new SolidColorBrush(brush.GradientStops[0].Color);
    }

    #region ILegendSupport Members

    /// <summary>
    /// Queries the legend information for this renderer.
    /// </summary>
    /// <param name="callback">Callback to invoke when the query completes.</param>
    /// <param name="errorCallback">Callback to invoke when the query fails.</param>
    public virtual void QueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
    {
      // The legend swatch is built fresh from the current flare brushes, which is why brush
      // changes raise LegendChanged.
      var flarecSymbol = new FlareSymbol(0) { ForeColor = FlareForeground, FillColor = FlareBackground };

      var sym = new LegendSymbol(flarecSymbol);
      sym.RenderTransform = new TranslateTransform { X = 10, Y = 10 };
      sym.Attributes = new Dictionary<string, object>
      {
        { "Count", 6 }
      };

      LegendItemInfo li = new LegendItemInfo { ImageSource = sym.ToImageSource () };
      LegendItemInfo[] lis = new[] { li };
      LayerLegendInfo info = new LayerLegendInfo { LegendItemInfos = lis };
      if (callback != null)
      {
        // The callback runs synchronously, before this method returns.
        callback(info);
      }
    }

    /// <summary>
    /// Raised when the legend needs to be changed.
    /// </summary>
    public event EventHandler<System.EventArgs> LegendChanged;

    private void OnLegendChanged()
    {
      var handler = LegendChanged;
      if (handler != null)
      {
        handler(this, EventArgs.Empty);
      }
    }

    #endregion
  }
}
