/*
 * Builds one shared ResourceDictionary on first access and hands out that same instance
 * afterwards. A few factory methods build the templates, one per visual kind, and give every key
 * its own sealed ControlTemplate. A key with an FS_ prefix gets the same visual tree as its plain
 * counterpart, so the two differ only by key.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The control templates of the built-in symbols, by key. Markers draw a shape sized and
    /// colored from the symbol; lines and fills draw the path part named "Element" that the graphic
    /// element fills in; picture and text symbols show their image or text. Each template binds to
    /// the graphic's data context (Symbol.*).
    /// </summary>
    internal static class ResourceData
    {
        /// <summary>
        /// Null until the first read of Dictionary, which builds and caches it.
        /// </summary>
        private static ResourceDictionary dictionary;

        /// <summary>
        /// Gets the templates.
        /// </summary>
        public static ResourceDictionary Dictionary
        {
            get
            {
                if (dictionary == null) dictionary = Build();
                return dictionary;
            }
        }

        private static ResourceDictionary Build()
        {
            var d = new ResourceDictionary();
            // Editing and cluster markers all draw as ellipses bound to the symbol's size, color
            // and outline.
            foreach (var key in new[] { "ClusterSymbol", "EditSnapDistanceSymbol", "EditSnapSymbol", "EditVertexSymbol", "RotatePointSymbol", "ScalePointSymbol" })
                d[key] = Marker(typeof(Ellipse));
            // Circle, Diamond, Triangle, Cross and X all map to an ellipse; only Square draws a
            // rectangle.
            foreach (var style in new[] { "Circle", "Diamond", "Triangle", "Cross", "X" })
            {
                d["SimpleMarkerSymbol_" + style] = Marker(typeof(Ellipse));
                d["FS_SimpleMarkerSymbol_" + style] = Marker(typeof(Ellipse));
            }
            d["SimpleMarkerSymbol_Square"] = Marker(typeof(Rectangle));
            d["FS_SimpleMarkerSymbol_Square"] = Marker(typeof(Rectangle));
            // One key per LineStyle enum name, so every style resolves to a template. All are
            // built by Line(), so they differ only in key.
            foreach (var style in Enum.GetNames(typeof(Symbols.SimpleLineSymbol.LineStyle)))
            {
                d["SimpleLineSymbol_" + style] = Line();
                d["FS_SimpleLineSymbol_" + style] = Line();
            }
            d["LineSymbol"] = Line();
            d["EditLineSymbol"] = Line();
            d["FillSymbol"] = Fill();
            d["FS_FillSymbol"] = Fill();
            d["PictureMarkerSymbol"] = Picture();
            d["FS_PictureMarkerSymbol"] = Picture();
            d["TextSymbol"] = Text();
            return d;
        }

        /// <summary>
        /// Sealing makes the template read-only, so all bindings must be set on the factory before
        /// this call. Targeting Control lets any Control use it.
        /// </summary>
        private static ControlTemplate Template(FrameworkElementFactory root)
        {
            var t = new ControlTemplate(typeof(Control)) { VisualTree = root };
            t.Seal();
            return t;
        }

        /// <summary>
        /// Width and height both bind to Symbol.Size, so a size of 10 gives a 10 by 10 shape.
        /// </summary>
        private static ControlTemplate Marker(Type shape)
        {
            var f = new FrameworkElementFactory(shape);
            f.SetBinding(FrameworkElement.WidthProperty, new Binding("Symbol.Size"));
            f.SetBinding(FrameworkElement.HeightProperty, new Binding("Symbol.Size"));
            f.SetBinding(Shape.FillProperty, new Binding("Symbol.Color"));
            f.SetBinding(Shape.StrokeProperty, new Binding("Symbol.OutlineColor"));
            f.SetBinding(Shape.StrokeThicknessProperty, new Binding("Symbol.OutlineThickness"));
            return Template(f);
        }

        private static ControlTemplate Line()
        {
            // The name Element lets code that applies the template find this Path and give it
            // geometry; the template itself supplies none.
            var f = new FrameworkElementFactory(typeof(Path)) { Name = "Element" };
            f.SetBinding(Shape.StrokeProperty, new Binding("Symbol.Color"));
            f.SetBinding(Shape.StrokeThicknessProperty, new Binding("Symbol.Width"));
            return Template(f);
        }

        private static ControlTemplate Fill()
        {
            // Fills also name their Path Element, but bind its fill and stroke to the symbol's
            // Fill, BorderBrush and BorderThickness.
            var f = new FrameworkElementFactory(typeof(Path)) { Name = "Element" };
            f.SetBinding(Shape.FillProperty, new Binding("Symbol.Fill"));
            f.SetBinding(Shape.StrokeProperty, new Binding("Symbol.BorderBrush"));
            f.SetBinding(Shape.StrokeThicknessProperty, new Binding("Symbol.BorderThickness"));
            return Template(f);
        }

        private static ControlTemplate Picture()
        {
            // The image is sized from the symbol's Width and Height, not from the picture's own
            // size.
            var f = new FrameworkElementFactory(typeof(Image));
            f.SetBinding(Image.SourceProperty, new Binding("Symbol.Source"));
            f.SetBinding(FrameworkElement.WidthProperty, new Binding("Symbol.Width"));
            f.SetBinding(FrameworkElement.HeightProperty, new Binding("Symbol.Height"));
            return Template(f);
        }

        private static ControlTemplate Text()
        {
            // Text, brush, font size and family all come from the symbol; nothing positions the
            // text within the control.
            var f = new FrameworkElementFactory(typeof(TextBlock));
            f.SetBinding(TextBlock.TextProperty, new Binding("Symbol.Text"));
            f.SetBinding(TextBlock.ForegroundProperty, new Binding("Symbol.Foreground"));
            f.SetBinding(TextBlock.FontSizeProperty, new Binding("Symbol.FontSize"));
            f.SetBinding(TextBlock.FontFamilyProperty, new Binding("Symbol.FontFamily"));
            return Template(f);
        }
    }
}
