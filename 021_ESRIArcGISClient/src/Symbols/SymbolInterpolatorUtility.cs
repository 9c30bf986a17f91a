/*
 * Builds restyled copies of map symbols: the static methods read a symbol's brush and size, then
 * create a new symbol of the same concrete kind with a given brush, size and opacity.
 * IsSupportedSymbol is a type gate over the symbol kinds the other methods handle. GetSymbolBrush
 * and GetSymbolSize extract the values that GetInterpolatedSymbol later takes as its brush and
 * size. ClonedBrush gives each result its own brush instance, so scaling a brush's opacity on the
 * new symbol does not change the brush held by the source symbol. No state is kept between calls.
 */
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Client.FeatureService.Symbols;

namespace ESRI.ArcGIS.Client.Symbols
{
  internal class SymbolInterpolatorUtility
  {
    /// <summary>
    /// Lists accepted symbol kinds from both the FeatureService.Symbols and Symbols namespaces. The
    /// last test compares exact types, so only the base FillSymbol passes, not other FillSymbol
    /// subclasses missing from this list. The symbol must not be null, because that final test
    /// calls GetType on it.
    /// </summary>
    internal static bool IsSupportedSymbol(Symbol symbol)
    {
      return ( symbol is FeatureService.Symbols.PictureMarkerSymbol || symbol is FeatureService.Symbols.PictureFillSymbol ||
        symbol is FeatureService.Symbols.SimpleMarkerSymbol || symbol is FeatureService.Symbols.SimpleLineSymbol || symbol is FeatureService.Symbols.SimpleFillSymbol ||
        symbol is Symbols.SimpleMarkerSymbol || symbol is Symbols.SimpleLineSymbol || symbol is Symbols.SimpleFillSymbol ||
        symbol is Symbols.PictureMarkerSymbol || symbol is Symbols.PictureFillSymbol || symbol is CartographicLineSymbol ||
        symbol is Symbols.TextSymbol || symbol.GetType() == typeof(Symbols.FillSymbol));
    }

    /// <summary>
    /// Branch order matters: the FeatureService types are tested before the general
    /// SimpleMarkerSymbol, LineSymbol and FillSymbol checks. A symbol that matches no branch leaves
    /// brush null, and ClonedBrush then returns null.
    /// </summary>
    internal static Brush GetSymbolBrush(Symbol symbol)
    {
      Brush brush = null;
      if (symbol is FeatureService.Symbols.PictureMarkerSymbol)
      {
        brush = (symbol as FeatureService.Symbols.PictureMarkerSymbol).Color;
      }
      else if (symbol is FeatureService.Symbols.SimpleMarkerSymbol)
      {
        brush = (symbol as FeatureService.Symbols.SimpleMarkerSymbol).Color;
      }
      else if (symbol is Symbols.TextSymbol)
      {
        brush = (symbol as Symbols.TextSymbol).Foreground;
      }
      else if (symbol is SimpleMarkerSymbol)
      {
        brush = (symbol as SimpleMarkerSymbol).Color;
      }
      else if (symbol is LineSymbol)
      {
        brush = (symbol as LineSymbol).Color;
      }
      else if (symbol is FillSymbol)
      {
        brush = (symbol as FillSymbol).Fill;
      }

      // Returns a copy rather than the symbol's own brush, so a caller can change it without
      // altering the source symbol.
      return ClonedBrush(brush);
    }

    /// <summary>
    /// Makes a new brush of the same type and copies the listed properties. ImageSource, Drawing,
    /// Visual and both transforms are assigned by reference, so the copy shares those objects with
    /// the original. Gradient stops are rebuilt one by one as new GradientStop objects. A null
    /// brush, or a brush type not listed here, yields null.
    /// </summary>
    private static Brush ClonedBrush(Brush brush)
    {
      Brush copiedBrush = null;

      if (brush is SolidColorBrush)
      {
        var scbrush = brush as SolidColorBrush;
        copiedBrush = new SolidColorBrush() 
        {
          Color = scbrush.Color,
          Opacity = scbrush.Opacity,
          RelativeTransform = scbrush.RelativeTransform,
          Transform = scbrush.Transform
        };
      }
      else if (brush is ImageBrush)
      {
        var ibrush = brush as ImageBrush;
        copiedBrush = new ImageBrush() 
        {
          ImageSource = ibrush.ImageSource,
          Opacity = ibrush.Opacity,
          AlignmentX = ibrush.AlignmentX,
          AlignmentY = ibrush.AlignmentY,
          RelativeTransform = ibrush.RelativeTransform,
          Transform = ibrush.Transform,
          Stretch = ibrush.Stretch
        };
      }
      else if (brush is DrawingBrush)
      {
        var dbrush = brush as DrawingBrush;
        copiedBrush = new DrawingBrush()
        {
          Drawing = dbrush.Drawing,
          Opacity = dbrush.Opacity,
          AlignmentX = dbrush.AlignmentX,
          AlignmentY = dbrush.AlignmentY,
          RelativeTransform = dbrush.RelativeTransform,
          Transform = dbrush.Transform,
          Stretch = dbrush.Stretch,
          TileMode = dbrush.TileMode,
          Viewbox = dbrush.Viewbox,
          ViewboxUnits = dbrush.ViewboxUnits,
          Viewport = dbrush.Viewport,
          ViewportUnits = dbrush.ViewportUnits
        };

      }
      else if (brush is VisualBrush)
      {
        var vbrush = brush as VisualBrush;
        copiedBrush = new VisualBrush()
        {
          Visual = vbrush.Visual,
          Opacity = vbrush.Opacity,
          AutoLayoutContent = vbrush.AutoLayoutContent,
          AlignmentX = vbrush.AlignmentX,
          AlignmentY = vbrush.AlignmentY,
          RelativeTransform = vbrush.RelativeTransform,
          Transform = vbrush.Transform,
          Stretch = vbrush.Stretch,
          TileMode = vbrush.TileMode,
          Viewbox = vbrush.Viewbox,
          ViewboxUnits = vbrush.ViewboxUnits,
          Viewport = vbrush.Viewport,
          ViewportUnits = vbrush.ViewportUnits
        };
      }
      else if (brush is LinearGradientBrush)
      {
        var lgbrush = brush as LinearGradientBrush;
        copiedBrush = new LinearGradientBrush()
        {
          GradientStops = new GradientStopCollection(),
          Opacity = lgbrush.Opacity,
          ColorInterpolationMode = lgbrush.ColorInterpolationMode,
          StartPoint = lgbrush.StartPoint,
          EndPoint = lgbrush.EndPoint,
          MappingMode = lgbrush.MappingMode,
          RelativeTransform = lgbrush.RelativeTransform,
          Transform = lgbrush.Transform,
          SpreadMethod = lgbrush.SpreadMethod
        };
        // The new brush starts with an empty GradientStopCollection from the initializer; each
        // source stop adds a fresh stop with the same Offset and Color.
        if( lgbrush.GradientStops != null)
        {
          var copiedLGBrush = copiedBrush as LinearGradientBrush;
          foreach (var gs in lgbrush.GradientStops)
          {
            copiedLGBrush.GradientStops.Add(new GradientStop()
            {
              Offset = gs.Offset,
              Color = gs.Color
            });
          }
        }
      }
      else if (brush is RadialGradientBrush)
      {
        var rgbrush = brush as RadialGradientBrush;
        copiedBrush = new RadialGradientBrush()
        {
          GradientStops = new GradientStopCollection(),
          Opacity = rgbrush.Opacity,
          ColorInterpolationMode = rgbrush.ColorInterpolationMode,
          GradientOrigin = rgbrush.GradientOrigin,
          Center = rgbrush.Center,
          RadiusX = rgbrush.RadiusX,
          RadiusY = rgbrush.RadiusY,
          MappingMode = rgbrush.MappingMode,
          RelativeTransform = rgbrush.RelativeTransform,
          Transform = rgbrush.Transform,
          SpreadMethod = rgbrush.SpreadMethod
        };
        if (rgbrush.GradientStops != null)
        {
          var copiedRGBrush = copiedBrush as RadialGradientBrush;
          foreach (var gs in rgbrush.GradientStops)
          {
            copiedRGBrush.GradientStops.Add(new GradientStop()
            {
              Offset = gs.Offset,
              Color = gs.Color
            });
          }
        }
      }
      return copiedBrush;
    }

    /// <summary>
    /// Reports the value that GetInterpolatedSymbol applies as size. Picture markers report their
    /// larger side, fills report BorderThickness, lines Width and text FontSize. Anything unmatched
    /// reports 0.0.
    /// </summary>
    internal static double GetSymbolSize(Symbol symbol)
    {
      if (symbol is FeatureService.Symbols.PictureMarkerSymbol)
      {
        var pms = symbol as FeatureService.Symbols.PictureMarkerSymbol;
        return pms.Height >= pms.Width ? pms.Height : pms.Width; 
      }
      else if (symbol is FeatureService.Symbols.SimpleMarkerSymbol)
      {
        return (symbol as FeatureService.Symbols.SimpleMarkerSymbol).Size;
      }
      else if (symbol is Symbols.PictureMarkerSymbol)
      {
        var pms = symbol as Symbols.PictureMarkerSymbol;
        // Width and Height start as NaN, and any comparison with NaN is false, so the Width branch
        // is chosen. Height NaN with Width 24 gives 24; Height 24 with Width NaN gives NaN; Width
        // 20 with Height 32 gives 32.
        return pms.Height >= pms.Width ? pms.Height : pms.Width;
      }
      else if (symbol is Symbols.TextSymbol)
      {
        return (symbol as Symbols.TextSymbol).FontSize;
      }
      else if (symbol is SimpleMarkerSymbol)
      {
        return (symbol as SimpleMarkerSymbol).Size;
      }
      else if (symbol is LineSymbol)
      {
        return (symbol as LineSymbol).Width;
      }
      else if (symbol is FillSymbol)
      {
        return (symbol as FillSymbol).BorderThickness;
      }

      return 0.0;
    }

    /// <summary>
    /// Creates a symbol of the same kind and copies its style properties. It applies size, uses
    /// brush unless brush is null, and applies opacity unless opacity is NaN. If no branch matches,
    /// the original symbol instance is returned unchanged.
    /// </summary>
    internal static Symbol GetInterpolatedSymbol(Symbol symbol, Brush brush, double size, double opacity)
    {
      Symbol interpolatedSymbol = null;
      if(symbol is MarkerSymbol)
      {
        if (symbol is FeatureService.Symbols.PictureMarkerSymbol)
        {
          var oldSymbol = symbol as FeatureService.Symbols.PictureMarkerSymbol;
          interpolatedSymbol = new FeatureService.Symbols.PictureMarkerSymbol() 
          { 
            Angle = oldSymbol.Angle,
            SelectionColor = oldSymbol.SelectionColor,
            XOffsetFromCenter = oldSymbol.XOffsetFromCenter,
            YOffsetFromCenter = oldSymbol.YOffsetFromCenter,
            Source = oldSymbol.Source, Height = size, Width = size, 
            Color = brush ?? oldSymbol.Color, Opacity = !double.IsNaN(opacity) ? opacity : oldSymbol.Opacity
          };
          // Scaling happens only when a brush was passed. With a null brush, Color still refers to
          // the source symbol's brush, and scaling it would alter that symbol as well. Example: a
          // brush with Opacity 0.8 and opacity 0.5 gives 0.4.
          if (!double.IsNaN(opacity) && brush != null)
          {
            var newSymbol = interpolatedSymbol as FeatureService.Symbols.PictureMarkerSymbol;
            if (newSymbol.Color != null)
              newSymbol.Color.Opacity *= opacity;
          }
        }
        else if (symbol is FeatureService.Symbols.SimpleMarkerSymbol)
        {
          var oldSymbol = (symbol as FeatureService.Symbols.SimpleMarkerSymbol);
          interpolatedSymbol = new FeatureService.Symbols.SimpleMarkerSymbol()
          {
            Style = oldSymbol.Style,
            SelectionColor = oldSymbol.SelectionColor,
            Angle = oldSymbol.Angle,
            XOffsetFromCenter = oldSymbol.XOffsetFromCenter,
            YOffsetFromCenter = oldSymbol.YOffsetFromCenter,
            OutlineStyle = oldSymbol.OutlineStyle,
            OutlineThickness = oldSymbol.OutlineThickness,
            Size = size,
            Color = brush ?? oldSymbol.Color
          };

          // The outline is cloned so the scaling below affects only the copy. When ClonedBrush
          // returns null, because the outline is null or of an unlisted type, the original brush
          // is reused and is left unscaled.
          Brush symbolBrush = ClonedBrush(oldSymbol.OutlineColor);
          (interpolatedSymbol as FeatureService.Symbols.SimpleMarkerSymbol).OutlineColor = symbolBrush ?? oldSymbol.OutlineColor;

          if (!double.IsNaN(opacity))
          {
            var newSymbol = interpolatedSymbol as FeatureService.Symbols.SimpleMarkerSymbol;
            if (brush != null && newSymbol.Color!=null)
            {
              newSymbol.Color.Opacity *= opacity;
            }
            if (symbolBrush != null && newSymbol.OutlineColor != null)
            {
              newSymbol.OutlineColor.Opacity *= opacity;
            }
          }
        }
        else if (symbol is SimpleMarkerSymbol)
        {
          var oldSymbol = symbol as SimpleMarkerSymbol;
          interpolatedSymbol = new SimpleMarkerSymbol() 
          {
            Style = oldSymbol.Style,
            Color = brush ?? oldSymbol.Color, Size = size
          };
          if (!double.IsNaN(opacity) && brush!=null)
          {
            var newSymbol = interpolatedSymbol as SimpleMarkerSymbol;
            if (newSymbol.Color!=null)
              newSymbol.Color.Opacity *= opacity;
          }
        }
        else if (symbol is PictureMarkerSymbol)
        {
          var oldSymbol = symbol as PictureMarkerSymbol;
          // Here opacity is applied through the symbol's Opacity property, not by scaling a brush.
          // Source is shared with the old symbol.
          interpolatedSymbol = new PictureMarkerSymbol()
          {
            Source = oldSymbol.Source,
            Height = size,
            Width = size,
            Opacity = !double.IsNaN(opacity) ? opacity : oldSymbol.Opacity
          };
        }
        else if(symbol is TextSymbol)
        {
          var oldSymbol = symbol as TextSymbol;
          interpolatedSymbol = new TextSymbol() { FontFamily=oldSymbol.FontFamily,Text = oldSymbol.Text,FontSize = size, 
          Foreground = brush ?? oldSymbol.Foreground };
          if (!double.IsNaN(opacity) && brush != null)
          {
            var newSymbol = interpolatedSymbol as TextSymbol;
            if (newSymbol.Foreground != null)
              newSymbol.Foreground.Opacity *= opacity;
          }
        }

        if (interpolatedSymbol!=null)
        {
          var oldSymbol = symbol as MarkerSymbol;
          var newSymbol = interpolatedSymbol as MarkerSymbol;
          // OffsetX and OffsetY carry over for every marker kind except SimpleMarkerSymbol.
          if (!(oldSymbol is SimpleMarkerSymbol))
          {
            newSymbol.OffsetX = oldSymbol.OffsetX;
            newSymbol.OffsetY = oldSymbol.OffsetY;
          }
        }
      }
      else if(symbol is LineSymbol)
      {
        if (symbol is FeatureService.Symbols.SimpleLineSymbol)
        {
          var oldSymbol = symbol as FeatureService.Symbols.SimpleLineSymbol;
          // The line branches copy only style properties; width, color and opacity are applied in
          // the shared block below for all three kinds.
          interpolatedSymbol = new FeatureService.Symbols.SimpleLineSymbol() 
          {
            Style = oldSymbol.Style,
            SelectionColor = oldSymbol.SelectionColor 
          };
        }
        else if (symbol is CartographicLineSymbol)
        {
          var oldSymbol = symbol as CartographicLineSymbol;
          interpolatedSymbol = new CartographicLineSymbol() 
          {
            DashArray = oldSymbol.DashArray,
            DashOffset = oldSymbol.DashOffset,
            DashCap = oldSymbol.DashCap,
            StartLineCap = oldSymbol.StartLineCap,
            EndLineCap = oldSymbol.EndLineCap,
            LineJoin = oldSymbol.LineJoin,
            MiterLimit = oldSymbol.MiterLimit
          };
        }
        else if (symbol is SimpleLineSymbol)
        {
          var oldSymbol = symbol as SimpleLineSymbol;
          interpolatedSymbol = new SimpleLineSymbol() { Style = oldSymbol.Style };
        }

        if (interpolatedSymbol != null)
        {
          var oldSymbol = symbol as LineSymbol;
          var newSymbol = interpolatedSymbol as LineSymbol;
          // The size argument becomes the line width, which matches what GetSymbolSize reports for
          // lines.
          newSymbol.Width = size;
          newSymbol.Color = brush ?? oldSymbol.Color;
          if (!double.IsNaN(opacity) && brush!=null && newSymbol.Color!=null)
          {
            newSymbol.Color.Opacity *= opacity;
          }
        }

      }
      else if(symbol is FillSymbol)
      {
        if (symbol is FeatureService.Symbols.PictureFillSymbol)
        {
          var oldSymbol = symbol as FeatureService.Symbols.PictureFillSymbol;
          interpolatedSymbol = new FeatureService.Symbols.PictureFillSymbol() 
          {
            SelectionColor = oldSymbol.SelectionColor,
            Source = oldSymbol.Source,
            BorderStyle = oldSymbol.BorderStyle,
            Color = brush ?? oldSymbol.Color,
            Height = size,
            Width = size,
            Opacity = !double.IsNaN(opacity) ? opacity : oldSymbol.Opacity            
          };
          if (!double.IsNaN(opacity) && brush != null)
          {
            var newSymbol = interpolatedSymbol as FeatureService.Symbols.PictureFillSymbol;
            if (newSymbol.Color != null)
              newSymbol.Color.Opacity *= opacity;
          }
        }
        else if (symbol is FeatureService.Symbols.SimpleFillSymbol)
        {
          var oldSymbol = (symbol as FeatureService.Symbols.SimpleFillSymbol);
          // This symbol stores a Color value rather than a brush, so only a SolidColorBrush
          // contributes; any other brush type keeps the old color.
          interpolatedSymbol = new FeatureService.Symbols.SimpleFillSymbol()
          {
            Style = oldSymbol.Style,
            SelectionColor = oldSymbol.SelectionColor,
            BorderStyle = oldSymbol.BorderStyle,
            Color = brush is SolidColorBrush ? ((SolidColorBrush)brush).Color : oldSymbol.Color
          };
          if (!double.IsNaN(opacity) && brush is SolidColorBrush)
          {
            var newSymbol = interpolatedSymbol as FeatureService.Symbols.SimpleFillSymbol;
            var color = newSymbol.Color;
            // Opacity is clamped to the range 0 to 1 and scales the alpha byte, with the cast
            // truncating. For example, A 200 with opacity 0.5 gives 100, A 255 with opacity 0.5
            // gives 127, and opacity 1.7 is clamped to 1, leaving A unchanged. Color is a struct,
            // so the modified copy must be assigned back on the next line.
            color.A = (byte)(color.A * System.Math.Min(System.Math.Max(opacity, 0.0), 1.0));
            newSymbol.Color = color;
          }
        }
        else if (symbol is SimpleFillSymbol)
        {
          // SimpleFillSymbol and the base FillSymbol get their fill and border only from the
          // shared block below.
          interpolatedSymbol = new SimpleFillSymbol();
        }
        else if (symbol is PictureFillSymbol)
        {
          var oldSymbol = symbol as PictureFillSymbol;
          // Setting Source runs PictureFillSymbol's change handler, which builds a tiled
          // ImageBrush as Fill. The shared block below then replaces that Fill with brush, or with
          // the old symbol's Fill.
          interpolatedSymbol = new PictureFillSymbol() { Source=oldSymbol.Source };
        }
        else if(symbol.GetType()== typeof(FillSymbol))
        {
          interpolatedSymbol = new FillSymbol();
        }

        if (interpolatedSymbol != null)
        {
          var oldSymbol = symbol as FillSymbol;
          var newSymbol = interpolatedSymbol as FillSymbol;
          // Same cloning rule as the marker outline: only a successfully cloned border brush gets
          // its opacity scaled, so the source symbol's border is never modified.
          Brush symbolBrush = ClonedBrush(oldSymbol.BorderBrush);
          newSymbol.BorderBrush = symbolBrush ?? oldSymbol.BorderBrush;
          // The size becomes BorderThickness, matching GetSymbolSize for fills.
          newSymbol.BorderThickness = size;
          newSymbol.Fill = brush ?? oldSymbol.Fill;
          if (!double.IsNaN(opacity))
          {
            if (symbolBrush!=null && newSymbol.BorderBrush != null)
              newSymbol.BorderBrush.Opacity *= opacity;
            if (brush != null && newSymbol.Fill != null)
              newSymbol.Fill.Opacity *= opacity;            
          }
        }

      }

      if (interpolatedSymbol != null)
      {
        // The control template is carried over so the new symbol renders through the same template
        // as the source.
        interpolatedSymbol.ControlTemplate = symbol.ControlTemplate;
        return interpolatedSymbol;
      }

      return symbol;

    }
  }
}
