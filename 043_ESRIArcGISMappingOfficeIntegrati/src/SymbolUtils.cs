// Written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Symbol and renderer helpers: copies, colour and size of a symbol, selection symbols, default
    /// symbols and the default clusterer.
    /// </summary>
    public static class SymbolUtils
    {
        public static string GetJsonForSymbol(IJsonSerializable symbol)
        {
            return symbol == null ? null : symbol.ToJson();
        }

        public static Symbol CloneFillSymbol(FillSymbol symbol)
        {
            return CloneDependencyObject(symbol);
        }

        public static Symbol CloneLineSymbol(LineSymbol symbol)
        {
            return CloneDependencyObject(symbol);
        }

        public static Symbol CloneMarkerSymbol(MarkerSymbol symbol)
        {
            return CloneDependencyObject(symbol);
        }

        /// <summary>
        /// A new object of the same type with the same locally set property values.
        /// </summary>
        private static T CloneDependencyObject<T>(T source) where T : DependencyObject
        {
            if (source == null)
                return null;
            var clone = (T)Activator.CreateInstance(source.GetType());
            LocalValueEnumerator values = source.GetLocalValueEnumerator();
            while (values.MoveNext())
            {
                LocalValueEntry entry = values.Current;
                if (!entry.Property.ReadOnly)
                    clone.SetValue(entry.Property, entry.Value);
            }
            return clone;
        }

        /// <summary>
        /// Renderers that write JSON are copied through it; others through XAML.
        /// </summary>
        public static IRenderer CloneRenderer(IRenderer renderer)
        {
            if (renderer == null)
                return null;
            var serializable = renderer as IJsonSerializable;
            if (serializable != null)
                return Renderer.FromJson(serializable.ToJson());
            return (IRenderer)XamlReader.Parse(XamlWriter.Save(renderer));
        }

        public static Symbol GetDefaultSymbol(IRenderer renderer)
        {
            var simpleRenderer = renderer as SimpleRenderer;
            if (simpleRenderer != null)
                return simpleRenderer.Symbol;
            var classBreaksRenderer = renderer as ClassBreaksRenderer;
            if (classBreaksRenderer != null)
                return classBreaksRenderer.DefaultSymbol;
            var uniqueValueRenderer = renderer as UniqueValueRenderer;
            if (uniqueValueRenderer != null)
                return uniqueValueRenderer.DefaultSymbol;
            return null;
        }

        public static Symbol GetBaseOrDefaultSymbolClone(GraphicsLayer layer)
        {
            Symbol symbol = layer == null ? null : GetDefaultSymbol(layer.Renderer);
            return symbol == null ? null : symbol.CloneSymbol();
        }

        private static IEnumerable<Symbol> GetSymbols(IRenderer renderer)
        {
            var symbols = new List<Symbol>();
            var classBreaksRenderer = renderer as ClassBreaksRenderer;
            if (classBreaksRenderer != null)
                symbols.AddRange(classBreaksRenderer.Classes.Select(c => c.Symbol));
            var uniqueValueRenderer = renderer as UniqueValueRenderer;
            if (uniqueValueRenderer != null)
                symbols.AddRange(uniqueValueRenderer.Infos.Select(i => i.Symbol));
            symbols.Add(GetDefaultSymbol(renderer));
            return symbols.Where(s => s != null);
        }

        /// <summary>
        /// Every symbol of the renderer draws selected graphics in the given colour.
        /// </summary>
        public static void GenerateSelectedSymbols(IRenderer renderer, Color color)
        {
            foreach (Symbol symbol in GetSymbols(renderer))
                symbol.SetSelectionColor(color);
        }

        /// <summary>
        /// The symbol's colour: its Color or Fill, when that is a colour or a solid brush.
        /// </summary>
        public static Color GetSymbolColor(Symbol symbol)
        {
            foreach (string name in new[] { "Color", "Fill" })
            {
                PropertyInfo property = symbol == null ? null : symbol.GetType().GetProperty(name);
                if (property == null)
                    continue;
                object value = property.GetValue(symbol, null);
                if (value is Color)
                    return (Color)value;
                var brush = value as SolidColorBrush;
                if (brush != null)
                    return brush.Color;
            }
            return Colors.Transparent;
        }

        public static void SetSymbolColor(Symbol symbol, Color color)
        {
            foreach (string name in new[] { "Color", "Fill" })
            {
                PropertyInfo property = symbol == null ? null : symbol.GetType().GetProperty(name);
                if (property == null || !property.CanWrite)
                    continue;
                if (property.PropertyType == typeof(Color))
                    property.SetValue(symbol, color, null);
                else if (property.PropertyType.IsAssignableFrom(typeof(SolidColorBrush)))
                    property.SetValue(symbol, new SolidColorBrush(color), null);
                else
                    continue;
                return;
            }
        }

        /// <summary>
        /// The symbol's size: a marker's Size, a line's Width; 0 for others.
        /// </summary>
        public static double GetSymbolSize(Symbol symbol)
        {
            PropertyInfo property = GetSizeProperty(symbol);
            return property == null ? 0.0 : Convert.ToDouble(property.GetValue(symbol, null));
        }

        public static void SetSymbolSize(Symbol symbol, double size)
        {
            PropertyInfo property = GetSizeProperty(symbol);
            if (property != null && property.CanWrite)
                property.SetValue(symbol, Convert.ChangeType(size, property.PropertyType), null);
        }

        private static PropertyInfo GetSizeProperty(Symbol symbol)
        {
            if (symbol == null)
                return null;
            return symbol.GetType().GetProperty("Size") ?? symbol.GetType().GetProperty("Width");
        }

        /// <summary>
        /// Flare clusters for large point layers, in the map's default colours.
        /// </summary>
        public static FlareClusterer GetDefaultClusterer(Map map)
        {
            Color background = Color.FromRgb(0xE0, 0x60, 0x20);
            return new FlareClusterer
            {
                FlareBackground = new SolidColorBrush(background),
                FlareForeground = new SolidColorBrush(Colors.White),
                MaximumFlareCount = 10,
                Gradient = GetClustererGradient(background)
            };
        }

        /// <summary>
        /// The cluster fill: the colour fading from a light tint to full strength.
        /// </summary>
        public static LinearGradientBrush GetClustererGradient(Color color)
        {
            Color light = Color.FromArgb(0x99, color.R, color.G, color.B);
            var brush = new LinearGradientBrush { MappingMode = BrushMappingMode.RelativeToBoundingBox };
            brush.GradientStops.Add(new GradientStop(light, 0.0));
            brush.GradientStops.Add(new GradientStop(color, 1.0));
            return brush;
        }
    }
}
