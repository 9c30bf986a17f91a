/*
 * Extension helpers for comparing, recoloring, resizing and cloning ArcGIS symbols. Symbols that
 * serialize to JSON are compared by their JSON text, optionally with color, size and width fields
 * removed by regex, and compared without regard to case. Image fill symbols are compared property
 * by property. The color and size accessors pass straight through to SymbolUtils. Feature-service
 * symbols are cloned by a round trip through JSON. The FromJson step reattaches the Cross and X
 * marker templates, which are loaded once from a XAML resource dictionary and cached in static
 * fields.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Text.RegularExpressions;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.FeatureService.Symbols;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    internal static class SymbolExtensionMethods
    {
        /// <summary>
        /// Matches a "color":[...] array. The size and width patterns match an unsigned integer or
        /// decimal value, such as "size":12.5 or "width":1.
        /// </summary>
        const string colorRegex = @"""color"":\[([^\]]+)\]";
        const string sizeRegex = @"""size"":[0-9]*\.?[0-9]+";
        const string widthRegex = @"""width"":[0-9]*\.?[0-9]+";

        #region Symbol methods
        /// <summary>
        /// The symbol must not be null, because GetType is called on it. Symbols of different
        /// runtime types never match. Symbols that are neither ImageFillSymbol nor
        /// IJsonSerializable return false.
        /// </summary>
        internal static bool EqualsSymbol(this Symbol symbol, Symbol anotherSymbol, bool ignoreColor = false, bool ignoreSize = false)
        {
            if (anotherSymbol == null)
            {
                return false;
            }

            if (symbol.GetType() != anotherSymbol.GetType())
            {
                return false;
            }

            if ((symbol is ImageFillSymbol))
            {
                ImageFillSymbol isymbol = (ImageFillSymbol)symbol, inotherSymbol = (ImageFillSymbol)anotherSymbol;
                // Source and ImageData must be equal by ==. The offsets must always match, and
                // Size must match unless ignoreSize is set.
                if (isymbol.Source == inotherSymbol.Source && isymbol.ImageData == inotherSymbol.ImageData)
                {
                    return (ignoreSize || isymbol.Size == inotherSymbol.Size) && (isymbol.OffsetX == inotherSymbol.OffsetX) && (isymbol.OffsetY == inotherSymbol.OffsetY);
                }
                return false;
            }

            if (symbol is IJsonSerializable)
            {
                var s = ((IJsonSerializable)symbol).ToJson();
                // The type check above ensures that anotherSymbol implements IJsonSerializable as
                // well.
                var s2 = ((IJsonSerializable)anotherSymbol).ToJson();

                if (ignoreColor)
                {
                    s = Regex.Replace(s, colorRegex, string.Empty);
                    s2 = Regex.Replace(s2, colorRegex, string.Empty);
                }

                // ignoreSize removes both size and width, so marker sizes and line widths are both
                // left out of the comparison.
                if (ignoreSize)
                {
                    s = Regex.Replace(s, sizeRegex, string.Empty);
                    s = Regex.Replace(s, widthRegex, string.Empty);

                    s2 = Regex.Replace(s2, sizeRegex, string.Empty);
                    s2 = Regex.Replace(s2, widthRegex, string.Empty);
                }

                return string.Equals(s, s2, StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        /// <summary>
        /// Only the feature-service simple marker, line and fill symbols receive the selection
        /// brush. Any other symbol is left unchanged.
        /// </summary>
        internal static void SetSelectionColor(this Symbol symbol, Color color)
        {
            var brush = new SolidColorBrush(color);

            var simpleMarkerSymbol = symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol;
            if (simpleMarkerSymbol != null)
            {
                simpleMarkerSymbol.SelectionColor = brush;
                return;
            }
            var simpleLineSymbol = symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleLineSymbol;
            if (simpleLineSymbol != null)
            {
                simpleLineSymbol.SelectionColor = brush;
                return;
            }
            var simpleFillSymbol = symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol;
            if (simpleFillSymbol != null)
            {
                simpleFillSymbol.SelectionColor = brush;
                return;
            }
        }

        internal static void SetColor(this Symbol symbol, Color color)
        {
            SymbolUtils.SetSymbolColor(symbol, color);
        }

        internal static Color GetColor(this Symbol symbol)
        {
            return SymbolUtils.GetSymbolColor(symbol);
        }

        internal static void SetSize(this Symbol symbol, double size)
        {
            SymbolUtils.SetSymbolSize(symbol, size);
        }

        internal static double GetSize(this Symbol symbol)
        {
            return SymbolUtils.GetSymbolSize(symbol);
        }
        #endregion

        #region Brush methods
        /// <summary>
        /// Returns false if either brush is null or the stop counts differ. With
        /// ignoreDirectionOfBrush set, swapped start and end points are accepted, and each stop may
        /// match the mirrored stop.
        /// </summary>
        internal static bool EqualsBrush(this LinearGradientBrush brush, LinearGradientBrush otherBrush, bool ignoreDirectionOfBrush = false)
        {
            if (brush == null || otherBrush == null) return false;

            bool result = brush.GradientStops.Count() == otherBrush.GradientStops.Count();
            if (!result)
            {
                return false;
            }

            result = (brush.StartPoint == otherBrush.StartPoint && brush.EndPoint == otherBrush.EndPoint);
            if (!result && ignoreDirectionOfBrush)
            {
                // The reversed direction is tried only after the direct comparison fails.
                result = (brush.StartPoint == otherBrush.EndPoint && brush.EndPoint == otherBrush.StartPoint);
            }
            if (result)
            {
                for (int i = 0; i < brush.GradientStops.Count; i++)
                {
                    bool stopMatches = (brush.GradientStops[i].Color == otherBrush.GradientStops[i].Color) && (brush.GradientStops[i].Offset == otherBrush.GradientStops[i].Offset);
                    if (!stopMatches && ignoreDirectionOfBrush)
                    {
                        // The mirrored index is Count - i - 1, so with 3 stops, stop 0 is compared
                        // with the other brush's stop 2.
                        stopMatches = (brush.GradientStops[i].Color == otherBrush.GradientStops[brush.GradientStops.Count - i - 1].Color) && (brush.GradientStops[i].Offset == otherBrush.GradientStops[brush.GradientStops.Count - i - 1].Offset);
                    }

                    result = result && stopMatches;
                    if (!result)
                    {
                        return false;
                    }
                }
            }
            return result;
        }
        #endregion

        internal static Symbol CloneSymbol(this Symbol symbol)
        {
            // Feature-service JSON symbols are cloned by serializing and re-parsing. An empty JSON
            // string falls through to the type-based clones below.
            if (symbol is IJsonSerializable && symbol.GetType().Namespace.StartsWith("ESRI.ArcGIS.Client.FeatureService.Symbols"))
            {
                var json = SymbolUtils.GetJsonForSymbol(symbol as IJsonSerializable);
                if (!string.IsNullOrEmpty(json))
                {
                    if (symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol)
                    {
                        // A null outline entry is removed from simple marker JSON before it is
                        // parsed again.
                        json = json.Replace(",\"outline\":null", string.Empty);
                    }
                    return FromJson(json);
                }
            }

            var fillSymbol = symbol as FillSymbol;
            if (fillSymbol != null)
            {
                return SymbolUtils.CloneFillSymbol(fillSymbol);
            }
            var lineSymbol = symbol as LineSymbol;
            if (lineSymbol != null)
            {
                return SymbolUtils.CloneLineSymbol(lineSymbol);
            }
            var markerSymbol = symbol as ESRI.ArcGIS.Client.Symbols.MarkerSymbol;
            if (markerSymbol != null)
            {
                return SymbolUtils.CloneMarkerSymbol(markerSymbol);
            }
            // A symbol of an unrecognized type is returned as the same instance, not as a copy.
            return symbol;
        }

        /// <summary>
        /// A null parse result is passed through. A parsed feature-service simple marker gets its
        /// template adjusted.
        /// </summary>
        internal static Symbol FromJson(string json)
        {
            var s = Symbol.FromJson(json);
            if (s != null && s is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol)
            {
                AdjustFeatureServiceSymbol(s as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol);
            }
            return s;
        }
        
        public static void AdjustFeatureServiceSymbol(this ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol sym)
        {
            // Only the Cross and X styles get replacement templates. Other styles keep the
            // template they already have.
            switch (sym.Style)
            {
                case ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.SimpleMarkerStyle.Cross:
                    RetrieveSymbolControlTemplate();
                    sym.ControlTemplate = Template_FS_SMS_Cross;
                    break;

                case ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.SimpleMarkerStyle.X:
                    RetrieveSymbolControlTemplate();
                    sym.ControlTemplate = Template_FS_SMS_X;
                    break;
            }
        }

        private static ControlTemplate Template_FS_SMS_Cross;
        private static ControlTemplate Template_FS_SMS_X;
        /// <summary>
        /// The dictionary is loaded only while either cached template is null. A missing key or a
        /// non-template entry leaves that field null, so the next call loads the dictionary again.
        /// </summary>
        private static void RetrieveSymbolControlTemplate()
        {
            if (Template_FS_SMS_Cross == null || Template_FS_SMS_X == null)
            {
                var rd = new ResourceDictionary { Source = new Uri("/ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;component/Symbology/Symbols.xaml", UriKind.Relative) };
                Template_FS_SMS_Cross = rd["FS_SimpleMarkerSymbol_Cross"] as ControlTemplate;
                Template_FS_SMS_X = rd["FS_SimpleMarkerSymbol_X"] as ControlTemplate;
            }
        }
    }
}
