using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client;
using System.Reflection;
using Symbols = ESRI.ArcGIS.Client.Symbols;
using Windows = System.Windows;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public static class StyleAndGroupingUtility
    {
        /// <summary>
        /// Returns null for a null layer and for a layer with no renderer. A unique-value match is
        /// checked after the class-breaks one and overwrites it. The renderer's default symbol is
        /// used only when neither gives a symbol.
        /// </summary>
        internal static Symbols.Symbol GetFirstSymbol(GraphicsLayer layer)
        {
            if (layer == null)
                return null;

            Symbols.Symbol symbol = null;
            ClassBreaksRenderer clsBrkRenderer = layer.Renderer as ClassBreaksRenderer;
            if (clsBrkRenderer != null)
                symbol = clsBrkRenderer.Classes.Select(p => p.Symbol).FirstOrDefault();

            UniqueValueRenderer uniqueValueRenderer = layer.Renderer as UniqueValueRenderer;
            if (uniqueValueRenderer != null)
                symbol = uniqueValueRenderer.Infos.Select(p => p.Symbol).FirstOrDefault();

            if (symbol == null && layer.Renderer != null)
                symbol = SymbolUtils.GetDefaultSymbol(layer.Renderer);

            return symbol;
        }
        /// <summary>
        /// Never returns null. Gives an empty list when no categories load or no category ID equals
        /// the argument. Only the first category with that ID is used.
        /// </summary>
        internal static IEnumerable<Symbols.Symbol> GetSymbols(string category)
        {
            IEnumerable<Symbols.Symbol> symbols = null;
            IEnumerable<SymbolResourceDictionaryEntry> categories = SymbolsHelper.Instance.GetCategories();
            if (categories != null)
            {
                var symbolsEntry = categories.FirstOrDefault(c => (c.ID == category));
                if (symbolsEntry != null)
                    symbols = SymbolsHelper.Instance.GetSymbols(symbolsEntry);
            }
            return symbols ?? new List<Symbols.Symbol>();
        }

        /// <summary>
        /// Any ramp type without its own case, including ClassBreaks, loads the thematic brushes.
        /// Returns null when the resource is missing or unreadable, when the XAML fails to parse,
        /// or when its root is not a ResourceDictionary.
        /// </summary>
        private static Windows.ResourceDictionary GetBrushes(ColorRampType colorRampType)
        {
            string path = null;
            switch (colorRampType)
            {
                case ColorRampType.HeatMap:
                    // These are manifest resource names, so they must match the embedded file's
                    // namespace and folder path exactly.
                    path = "ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Embedded.HeatMapBrushes.xaml";
                    break;
                case ColorRampType.UniqueValue:
                    path = "ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Embedded.UniqueValueBrushes.xaml";
                    break;
                case ColorRampType.ClassBreaks:
                default:
                    path = "ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Embedded.ThematicMapBrushes.xaml";
                    break;
            }
            string xaml = null;
            // The resources are read from the assembly that holds SymbolConfigProvider, so the
            // XAML files must be embedded there.
            var currentAssembly = typeof(SymbolConfigProvider).Assembly;
            try
            {
                using (System.IO.Stream stream = currentAssembly.GetManifestResourceStream(path))
                {
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                    {
                        xaml = reader.ReadToEnd();
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            Windows.ResourceDictionary rd = null;
            try
            {
                rd = Windows.Markup.XamlReader.Parse(xaml) as Windows.ResourceDictionary;
            }
            catch (Exception)
            {
                return null;
            }
            return rd;
        }
        /// <summary>
        /// Returns null when the brush dictionary cannot be loaded. An entry that is not a
        /// LinearGradientBrush is added as null, so its position is kept.
        /// </summary>
        internal static List<System.Windows.Media.LinearGradientBrush> GetColorRamps(ColorRampType colorRampType)
        {
            Windows.ResourceDictionary rd = GetBrushes(colorRampType);
            if (rd == null)
                return null;
            List<System.Windows.Media.LinearGradientBrush> ramps = new List<System.Windows.Media.LinearGradientBrush>();

            //roughly sort the keys so we go light to heavy within the color type (rather than all reds first, then all blues, etc)
            List<string> keys = new List<string>();
            // Every key must be a string; any other key type throws on this cast.
            foreach (string key in rd.Keys)
            {
                keys.Add(key);
            }
            // This is a plain string sort, not a numeric one, so "Ramp10" sorts before "Ramp2".
            keys.Sort();
            foreach (string key in keys)
            {
                ramps.Add(rd[key] as Windows.Media.LinearGradientBrush);
            }
            return ramps;
        }
        /// <summary>
        /// Same loading and order as GetColorRamps. Each description is the string resource looked
        /// up under the brush's key.
        /// </summary>
        internal static List<BrushWithDescription> GetColorRampsWithDescriptions(ColorRampType colorRampType)
        {
            Windows.ResourceDictionary rd = GetBrushes(colorRampType);
            if (rd == null)
                return null;
            List<BrushWithDescription> ramps = new List<BrushWithDescription>();

            //roughly sort the keys so we go light to heavy within the color type (rather than all reds first, then all blues, etc)
            List<string> keys = new List<string>();
            foreach (string key in rd.Keys)
            {
                keys.Add(key);
            }
            keys.Sort();

            StringResourcesManager stringResMngr = new StringResourcesManager();

            foreach (string key in keys)
            {
                ramps.Add(new BrushWithDescription()
                {
                    brush = rd[key] as Windows.Media.LinearGradientBrush,
                    description = stringResMngr.Get(key)
                });
            }
            return ramps;
        }
        internal static void GetCurrentCategoryAndSymbol(GraphicsLayer layer,
            Dictionary<SymbolResourceDictionaryEntry, List<Symbols.Symbol>> symbols,
            out SymbolResourceDictionaryEntry category, out Symbols.Symbol symbol)
        {
            Symbols.Symbol iconSymbol, shapeSymbol;
            // The dictionary keys serve as the categories, and all symbols from every category are
            // flattened into the shape list.
            ComputeCurrentPointCategoryAndSymbol(layer, symbols.Keys.ToList(), symbols, symbols.SelectMany(p => p.Value).ToList(),
                out category, out iconSymbol, out shapeSymbol);
            // The preference order is the matched icon, then the matched shape, then the first
            // symbol of the chosen category.
            symbol = iconSymbol ?? shapeSymbol ?? symbols[category].ElementAtOrDefault(0);
        }
        //if the current renderer is a custom renderer, this method will try to locate a symbol from one of the
        //categories in which a base symbol that equals the current renderer base symbol can be located.
        //if no match is found, the category defaults to the first one.

        internal static void ComputeCurrentPointCategoryAndSymbol(GraphicsLayer layer,
            IList<SymbolResourceDictionaryEntry> categories,
            IDictionary<SymbolResourceDictionaryEntry, List<Symbols.Symbol>> iconSymbols,
            List<Symbols.Symbol> shapeSymbols,
            out SymbolResourceDictionaryEntry currentIconSymbolCategory, out Symbols.Symbol currentIconSymbol, out Symbols.Symbol currentShapeSymbol)
        {
            // The outs are cleared first because every return path below relies on them starting
            // as null.
            currentIconSymbolCategory = null;
            currentIconSymbol = null;
            currentShapeSymbol = null;

            // A missing input, a missing renderer, or a renderer that is not custom gives no
            // symbol match. Only the first category is reported, or null when there are no
            // categories.
            if (categories == null || iconSymbols == null || shapeSymbols == null ||
                layer == null || layer.Renderer == null || !RendererExtensibility.GetIsCustomRenderer(layer.Renderer))
            {
                currentIconSymbolCategory = categories != null ? categories.ElementAtOrDefault(0) : null;
                return;
            }
            RendererStyle renStyle = RendererStyle.Unspecified;
            if (layer.Renderer is SimpleRenderer)
            {
                renStyle = RendererStyle.Single;
            }
            else if (layer.Renderer is UniqueValueRenderer)
            {
                renStyle = RendererStyle.UniqueValue;
            }
            else if (layer.Renderer is ClassBreaksRenderer)
            {
                renStyle = GetCurrentClassBreakStyle((layer.Renderer as ClassBreaksRenderer));
            }

            // Matching is done against a clone of the layer's base or default symbol. When there
            // is none, only the first-category default below applies.
            Symbols.Symbol baseSymbol = SymbolUtils.GetBaseOrDefaultSymbolClone(layer);
            if (baseSymbol != null)
            {
                //colored graphic layers, or symbol layers, use shapes that derive from the simple marker symbol
                //which can be a marker interpreted by this app as shape symbols. look for those shape markers
                //first, and return the matching shape symbol if found.
                if ((renStyle == RendererStyle.Color || renStyle == RendererStyle.UniqueValue))
                {
                    if (LayerHelper.GetGeometryType(layer) == GeometryType.Point)
                    {
                        ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol simpleMarkerSymbol = baseSymbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol;
                        if (simpleMarkerSymbol != null)
                        {
                            // Only the marker Style is compared, not colour or size, so the first
                            // shape with the same style wins.
                            currentShapeSymbol = shapeSymbols.FirstOrDefault(p =>
                                {
                                    ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol testSimpleMarkerSymbol = p as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol;
                                    return testSimpleMarkerSymbol != null && testSimpleMarkerSymbol.Style == simpleMarkerSymbol.Style;
                                });
                            if (currentShapeSymbol != null)
                            {
                                // A shape match always reports the first category, whatever
                                // category the shape came from.
                                currentIconSymbolCategory = categories[0];
                                return;
                            }
                        }
                    }
                }
                List<Symbols.Symbol> symbols = null;
                bool symbolFound = false;
                // Categories are searched in list order and symbols in index order. The first
                // equal symbol wins.
                foreach (SymbolResourceDictionaryEntry category in categories)
                {
                    symbols = iconSymbols[category];
                    for (int sIndex = 0; sIndex < symbols.Count; sIndex++)
                    {
                        if (SymbolExtensionMethods.EqualsSymbol(baseSymbol, symbols[sIndex], false, true))
                        {
                            currentIconSymbolCategory = category;
                            currentIconSymbol = symbols[sIndex];
                            symbolFound = true;
                            break;
                        }
                    }
                    if (symbolFound)
                        break;
                }
                // Shape symbols are compared only when no icon symbol matched. The category is
                // then left for the first-category default below.
                if (!symbolFound)
                {
                    symbols = shapeSymbols;
                    for (int sIndex = 0; sIndex < symbols.Count; sIndex++)
                    {
                        if (SymbolExtensionMethods.EqualsSymbol(baseSymbol, symbols[sIndex], false, true))
                        {
                            currentShapeSymbol = symbols[sIndex];
                            break;
                        }
                    }
                }
            }
            // Whenever a category is not matched, it falls back to the first one.
            if (currentIconSymbolCategory == null)
                currentIconSymbolCategory = categories[0];
        }
        /// <summary>
        /// Returns the first symbol equal to the layer's base symbol, or null when there is no base
        /// symbol or no match.
        /// </summary>
        internal static Symbols.Symbol ComputeCurrentPolylineOrPolygonSymbol(List<Symbols.Symbol> symbols,
            GraphicsLayer layer)
        {
            Symbols.Symbol baseSymbol = SymbolUtils.GetBaseOrDefaultSymbolClone(layer);
            if (baseSymbol != null)
            {
                for (int sIndex = 0; sIndex < symbols.Count; sIndex++)
                {
                    if (SymbolExtensionMethods.EqualsSymbol(baseSymbol, symbols[sIndex], false, false))
                        return symbols[sIndex];
                }
            }
            return null;
        }
        internal static RendererStyle GetRenderStyle(GraphicsLayer layer)
        {
            // Only custom renderers map to a style. A non-custom renderer, or any other renderer
            // type, gives Unspecified.
            if (layer != null && layer.Renderer != null && RendererExtensibility.GetIsCustomRenderer(layer.Renderer))
            {
                if (layer.Renderer is SimpleRenderer)
                {
                    return RendererStyle.Single;
                }
                if (layer.Renderer is UniqueValueRenderer)
                {
                    return RendererStyle.UniqueValue;
                }
                if (layer.Renderer is ClassBreaksRenderer)
                {
                    return GetCurrentClassBreakStyle(layer.Renderer as ClassBreaksRenderer);
                }
            }
            return RendererStyle.Unspecified;
        }
        internal static RendererStyle GetCurrentClassBreakStyle(ClassBreaksRenderer classBreaksRenderer)
        {
            // A display method other than Color or Size, or a null renderer, gives Unspecified.
            if (classBreaksRenderer != null)
            {
                ClassBreakDisplayMethod displayMethod = RendererExtensibility.GetClassBreakDisplayMethod(classBreaksRenderer);
                if (displayMethod == ClassBreakDisplayMethod.Color)
                    return RendererStyle.Color;
                if (displayMethod == ClassBreakDisplayMethod.Size)
                    return RendererStyle.Size;
            }
            return RendererStyle.Unspecified;
        }

        /// <summary>
        /// locates the index of the linear gradient brush that matches the current layer's renderer.
        /// </summary>
        /// <param name="brushes">a list of brushes, each composed with their color and size steps
        /// identified by offset ( 0.0 to 1.0,  offset = size step number / number of size steps)</param>
        /// <param name="reverseBrushes">a list of brushes identical to the entries in <paramref name="brushes"/>, but reversed.</param>
        /// <param name="layer">the graphics layer whose renderer will be checked for matching color and
        /// size step brushes</param>
        /// <param name="reverseMatches">the parameter indicating whether the matching brush was found
        /// to be in <paramref name="brushes"/> or <paramref name="reverseBrushes"/></param>
        /// <returns>the index of the brush found</returns>
        internal static int GetCurrentColorRampIndex(List<Windows.Media.LinearGradientBrush> brushes, List<Windows.Media.LinearGradientBrush> reverseBrushes, GraphicsLayer layer, out bool reverseMatches)
        {
            reverseMatches = false;
            if (layer == null || brushes == null)
                return -1;
            // The forward list is searched first, and the reversed list only when it has no match.
            // The returned index then refers to whichever list matched, which is why
            // reverseMatches is reported.
            int matchIndex = GetCurrentColorRampIndex(brushes, layer);
            if (matchIndex == -1)
            {
                matchIndex = GetCurrentColorRampIndex(reverseBrushes, layer);
                if (matchIndex != -1)
                {
                    reverseMatches = true;
                }
            }
            return matchIndex;
        }
        /// <summary>
        /// locates the index of the linear gradient brush that matches the current class breaks style.
        /// </summary>
        /// <param name="brushes">a list of gradient brushes, eachwith their color and size steps
        /// identified by offset ( 0.0 to 1.0,  offset = size step number / number of size steps)</param>
        /// <param name="layer">the layer whose renderer will be checked for a match</param>
        /// <returns>the index of the matching brush, if any</returns>
        internal static int GetCurrentColorRampIndex(List<Windows.Media.LinearGradientBrush> brushes, GraphicsLayer layer)
        {
            if (layer == null || brushes == null)
                return -1;
            // Class breaks is tested before unique value. Any other renderer type gives -1.
            ClassBreaksRenderer classBreaksRenderer = layer.Renderer as ClassBreaksRenderer;
            if (classBreaksRenderer != null)
            {
                var classBreaksBrush = RendererExtensibility.GetBaseLinearGradientBrush(classBreaksRenderer);
                return brushes.FindIndex(p => SymbolExtensionMethods.EqualsBrush(p, classBreaksBrush, false));
            }
            else
            {
                UniqueValueRenderer uniqueValueRenderer = layer.Renderer as UniqueValueRenderer;
                if (uniqueValueRenderer != null)
                {
                    var uniqueValueBrush = RendererExtensibility.GetBaseLinearGradientBrush(uniqueValueRenderer);
                    return brushes.FindIndex(p => SymbolExtensionMethods.EqualsBrush(p, uniqueValueBrush, false));
                }
            }

            return -1;
        }

        /// <summary>
        /// returns the ten lists of 10 integers. Each list contains the unique numbers 0 to 9, arranged
        /// semi-randomly.
        /// </summary>
        internal static List<int[]> RandomOrderLists = new List<int[]>()
        {
            new int [] {7,4,1,0,8,5,2,3,9,6},
            new int [] {2,3,8,7,5,1,0,9,4,6},
            new int [] {0,1,5,7,3,4,9,8,6,2},
            new int [] {5,6,8,2,3,4,0,7,1,9},
            new int [] {9,7,0,4,3,6,8,5,2,1},
            new int [] {3,4,2,7,1,0,5,9,8,6},
            new int [] {9,6,2,4,1,7,5,0,8,3},
            new int [] {8,5,9,6,4,1,3,2,7,0},
            new int [] {3,6,7,4,0,1,9,5,8,2},
            new int [] {1,5,9,0,6,7,3,8,4,2},
        };
    }
}
