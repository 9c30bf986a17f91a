/*
 * A lazily created singleton wraps one SymbolConfigProvider and caches symbol descriptions in a
 * dictionary keyed by category ID or symbol-set name. The constructor starts an asynchronous load
 * for every category the provider lists, and each result is stored when its completion event
 * fires. GetSymbols reads only that cache, so it returns null until the matching load has
 * finished. GetSymbolDescriptions fills the same dictionary synchronously from a JSON resource on
 * first request, and the two black-outline iterators filter those descriptions by symbol type.
 */
using System.Collections.Generic;
using System.Windows.Interactivity;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.ComponentModel;
using System.IO;
using System.Resources;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.FeatureService.Symbols;
using Symbol = ESRI.ArcGIS.Client.Symbols.Symbol;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Provides access to the symbol categories, default symbols and color ramps.
    /// </summary>
    public class SymbolsHelper
    {
        SymbolConfigProvider _provider;
        Dictionary<string, IEnumerable<SymbolDescription>> _dictionaries;

        private SymbolsHelper()
        {
            _provider = new SymbolConfigProvider();
            _dictionaries = new Dictionary<string, IEnumerable<SymbolDescription>>();
            // load categories
            foreach (var category in _provider.GetSymbolResourceDictionaryEntries())
            {
                // Each loop pass adds another handler to the same completion event, so every
                // completion runs every handler. The UserState comparison makes each handler keep
                // only its own category's result, and the ContainsKey check stops a repeated
                // completion from throwing on Add.
                _provider.GetSymbolsForResourceDictionaryCompleted += (e, o) =>
                {
                    if (o.UserState == category && !_dictionaries.ContainsKey(category.ID))
                        _dictionaries.Add(category.ID, o.Symbols);
                };
                // The category is passed again as the user state so the handlers above can tell
                // which request finished.
                _provider.GetSymbolsForResourceDictionaryAsync(category, category);
            }
            // preload default color ramp
            _provider.GetColorGradientBrushesAsync(null, ColorRampType.ClassBreaks);
        }

        private static SymbolsHelper _instance;
        /// <summary>
        /// Gets the shared instance.
        /// </summary>
        public static SymbolsHelper Instance
        {
            get
            {
                // There is no locking, so the first access from any thread builds the instance and
                // starts every category load.
                if (_instance == null)
                {
                    _instance = new SymbolsHelper();
                }
                return _instance;
            }
        }

        public Symbol GetDefaultSymbol(GeometryType type)
        {
            if (_provider != null)
                return _provider.GetDefaultSymbol(type, null);

            return null;
        }

        /// <summary>
        /// Builds fixed symbols without the provider; any geometry type other than point, polyline
        /// or polygon returns null.
        /// </summary>
        public Symbol GetDefaultSymbolPreVersion4(GeometryType type)
        {
            Symbol symbol = null;

            switch (type)
            {
                case GeometryType.Point:

                    symbol = new ImageFillSymbol()
                    {
                        Source = "/Images/MarkerSymbols/Basic/OrangeStickpin.png",
                        DisplayName = "OrangeStickpin",
                        Size = 20,
                        OriginX = 0.5,
                        OriginY = 1.0
                    };

                    break;
                case GeometryType.Polyline:

                    symbol = new ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleLineSymbol()
                    {
                        Style = ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle.Solid,
                        Color = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0)),
                        Width = 1
                    };

                    break;
                case GeometryType.Polygon:
                    symbol = new ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol()
                    {
                        Style = SimpleFillSymbol.SimpleFillStyle.Solid,
                        Color = Color.FromArgb(179, 255, 255, 255),
                        BorderStyle = ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle.Solid,
                        BorderThickness = .75,
                        BorderBrush = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0))
                    };

                    break;
            }
            return symbol;
        }

        public List<Symbol> GetSymbols(SymbolResourceDictionaryEntry category)
        {
            // Returns null both for an unknown category and for one whose asynchronous load has
            // not completed yet.
            if (_dictionaries != null && category != null && _dictionaries.ContainsKey(category.ID))
            {
                List<Symbol> list = new List<Symbol>();
                foreach (var s in _dictionaries[category.ID])
                    if (s.Symbol != null)
                        list.Add(s.Symbol);
                return list;
            }
            return null;
        }

        public IEnumerable<SymbolResourceDictionaryEntry> GetCategories()
        {
            if (_provider != null)
                return _provider.GetSymbolResourceDictionaryEntries();

            return null;
        }
        public LinearGradientBrush GetDefaultColorBrush()
        {
            return _provider.getDefaultColorRampBrush(ColorRampType.ClassBreaks);
        }

        private IEnumerable<SymbolDescription> GetSymbolDescriptions(string name)
        {
            // This cache shares the dictionary with category IDs, so a category whose ID equals
            // the set name reuses that entry.
            if (!_dictionaries.ContainsKey(name))
            {
                SymbolConfigProvider provider = new SymbolConfigProvider();
                // For the name "BlackOutlineSymbols" the path becomes
                // "Symbols/BlackOutlineSymbols.json.txt".
                SymbolResourceDictionaryEntry category = new SymbolResourceDictionaryEntry() { Path = string.Format("Symbols/{0}.json.txt", name) };
                string symbolsFileStr = provider.getResourceDictionaryContents(category);
                var symbols = SymbolJsonHelper.GetSymbolDescriptionsForJsonSymbolSet(symbolsFileStr);
                _dictionaries[name] = symbols;
            }
            return _dictionaries[name];
        }

        /// <summary>
        /// Gets the black outline marker symbols.
        /// </summary>
        internal IEnumerable<SimpleMarkerSymbol> GetBlackOutlineSymbols()
        {
            // Because this is an iterator, the set is loaded on first enumeration rather than when
            // the method is called. Entries that are not SimpleMarkerSymbol are dropped.
            foreach (var symbolDescription in GetSymbolDescriptions("BlackOutlineSymbols"))
            {
                var simpleMarkerSymbol = symbolDescription.Symbol as SimpleMarkerSymbol;
                if (simpleMarkerSymbol != null)
                {
                    yield return simpleMarkerSymbol;
                }
            }

        }

        /// <summary>
        /// Gets the black outline line symbols.
        /// </summary>
        internal IEnumerable<SimpleLineSymbol> GetBlackOutlineLineSymbols()
        {
            // Loads and filters the same way as the marker version, but keeps only
            // SimpleLineSymbol entries.
            foreach (var symbolDescription in GetSymbolDescriptions("BlackOutlineLineSymbols"))
            {
                var simpleLineSymbol = symbolDescription.Symbol as SimpleLineSymbol;
                if (simpleLineSymbol != null)
                {
                    yield return simpleLineSymbol;
                }
            }
        }
    }
}
