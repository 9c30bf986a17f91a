// Written from its callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The symbol categories and colour ramps the styling panes offer. Symbol sets are JSON files
    /// embedded in this assembly as Symbols/&lt;category&gt;.json.txt; the colour ramps are its embedded
    /// brush dictionaries.
    /// </summary>
    public class SymbolConfigProvider
    {
        private const string SymbolsFolder = "Symbols/";
        private const string SymbolSetSuffix = ".json.txt";

        private static readonly Assembly ResourceAssembly = typeof(SymbolConfigProvider).Assembly;
        private static readonly string ResourcePrefix = ResourceAssembly.GetName().Name + ".";

        public event EventHandler<SymbolsLoadedEventArgs> GetSymbolsForResourceDictionaryCompleted;

        /// <summary>
        /// One category for each symbol set embedded in the assembly.
        /// </summary>
        public IEnumerable<SymbolResourceDictionaryEntry> GetSymbolResourceDictionaryEntries()
        {
            string folderPrefix = ResourcePrefix + SymbolsFolder.TrimEnd('/') + ".";
            return ResourceAssembly.GetManifestResourceNames()
                .Where(n => n.StartsWith(folderPrefix, StringComparison.Ordinal) && n.EndsWith(SymbolSetSuffix, StringComparison.Ordinal))
                .Select(n => n.Substring(folderPrefix.Length, n.Length - folderPrefix.Length - SymbolSetSuffix.Length))
                .OrderBy(id => id)
                .Select(id => new SymbolResourceDictionaryEntry { ID = id, Path = SymbolsFolder + id + SymbolSetSuffix })
                .ToList();
        }

        /// <summary>
        /// The text of a category's symbol set, or null where the assembly holds none.
        /// </summary>
        public string getResourceDictionaryContents(SymbolResourceDictionaryEntry entry)
        {
            if (entry == null || string.IsNullOrEmpty(entry.Path))
                return null;
            string name = ResourcePrefix + entry.Path.Replace('/', '.');
            using (Stream stream = ResourceAssembly.GetManifestResourceStream(name))
            {
                if (stream == null)
                    return null;
                using (var reader = new StreamReader(stream))
                    return reader.ReadToEnd();
            }
        }

        public void GetSymbolsForResourceDictionaryAsync(SymbolResourceDictionaryEntry entry, object userState)
        {
            IEnumerable<SymbolDescription> symbols = SymbolJsonHelper.GetSymbolDescriptionsForJsonSymbolSet(getResourceDictionaryContents(entry));
            var handler = GetSymbolsForResourceDictionaryCompleted;
            if (handler != null)
                handler(this, new SymbolsLoadedEventArgs { Category = entry, Symbols = symbols, UserState = userState });
        }

        /// <summary>
        /// Loads the colour ramps of the type, so later requests find them read.
        /// </summary>
        public void GetColorGradientBrushesAsync(object userState, ColorRampType colorRampType)
        {
            StyleAndGroupingUtility.GetColorRamps(colorRampType);
        }

        public LinearGradientBrush getDefaultColorRampBrush(ColorRampType colorRampType)
        {
            List<LinearGradientBrush> ramps = StyleAndGroupingUtility.GetColorRamps(colorRampType);
            return ramps == null ? null : ramps.FirstOrDefault();
        }

        /// <summary>
        /// The symbol a new layer of the geometry type gets: an orange circle for points, a black line,
        /// a translucent white fill with a black border for polygons.
        /// </summary>
        public Symbol GetDefaultSymbol(GeometryType type, object userState)
        {
            switch (type)
            {
                case GeometryType.Point:
                    return new ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol
                    {
                        Style = ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.SimpleMarkerStyle.Circle,
                        Color = new SolidColorBrush(Color.FromArgb(255, 255, 128, 0)),
                        Size = 10
                    };
                case GeometryType.Polyline:
                    return new ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleLineSymbol
                    {
                        Style = ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle.Solid,
                        Color = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0)),
                        Width = 1
                    };
                case GeometryType.Polygon:
                    return new ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol
                    {
                        Style = ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol.SimpleFillStyle.Solid,
                        Color = Color.FromArgb(179, 255, 255, 255),
                        BorderStyle = ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle.Solid,
                        BorderThickness = .75,
                        BorderBrush = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0))
                    };
                default:
                    return null;
            }
        }
    }
}
