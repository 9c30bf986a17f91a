// Written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Symbols from JSON: reading a symbol set, and fitting the symbols of a renderer read from JSON
    /// to this map (picture markers as image symbols, simple markers with their Cross/X templates).
    /// </summary>
    public static class SymbolJsonHelper
    {
        /// <summary>
        /// A symbol set is a JSON array of symbols (or {"symbols": [...]}); entries that do not read as
        /// a symbol are left out. Null or empty text gives an empty set.
        /// </summary>
        public static IEnumerable<SymbolDescription> GetSymbolDescriptionsForJsonSymbolSet(string json)
        {
            var descriptions = new List<SymbolDescription>();
            if (string.IsNullOrWhiteSpace(json))
                return descriptions;
            var serializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
            object parsed = serializer.DeserializeObject(json);
            var wrapper = parsed as IDictionary<string, object>;
            object symbols;
            if (wrapper != null && wrapper.TryGetValue("symbols", out symbols))
                parsed = symbols;
            var array = parsed as IEnumerable;
            if (array == null)
                return descriptions;
            foreach (object item in array)
            {
                Symbol symbol = null;
                try
                {
                    symbol = SymbolExtensionMethods.FromJson(serializer.Serialize(item));
                }
                catch (Exception)
                {
                }
                if (symbol != null)
                    descriptions.Add(new SymbolDescription { Symbol = symbol });
            }
            return descriptions;
        }

        /// <summary>
        /// Picture markers of the renderer become image symbols of the same picture, size and offsets.
        /// </summary>
        public static void ConvertToImageFillSymbols(IRenderer renderer)
        {
            ReplaceSymbols(renderer, symbol =>
            {
                var picture = symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.PictureMarkerSymbol;
                if (picture == null)
                    return symbol;
                var source = picture.Source as System.Windows.Media.Imaging.BitmapImage;
                return new ImageFillSymbol
                {
                    Source = source != null && source.UriSource != null ? source.UriSource.ToString() : null,
                    Size = Math.Max(picture.Width, picture.Height),
                    OffsetX = picture.OffsetX,
                    OffsetY = picture.OffsetY,
                    OriginX = 0.5,
                    OriginY = 0.5
                };
            });
        }

        /// <summary>
        /// Simple markers of the renderer get the Cross and X templates back.
        /// </summary>
        public static void AdjustSimpleMarkerSymbols(IRenderer renderer)
        {
            ReplaceSymbols(renderer, symbol =>
            {
                var marker = symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol;
                if (marker != null)
                    marker.AdjustFeatureServiceSymbol();
                return symbol;
            });
        }

        private static void ReplaceSymbols(IRenderer renderer, Func<Symbol, Symbol> replace)
        {
            var simpleRenderer = renderer as SimpleRenderer;
            if (simpleRenderer != null && simpleRenderer.Symbol != null)
                simpleRenderer.Symbol = replace(simpleRenderer.Symbol);

            var classBreaksRenderer = renderer as ClassBreaksRenderer;
            if (classBreaksRenderer != null)
            {
                foreach (var info in classBreaksRenderer.Classes.Where(c => c.Symbol != null))
                    info.Symbol = replace(info.Symbol);
                if (classBreaksRenderer.DefaultSymbol != null)
                    classBreaksRenderer.DefaultSymbol = replace(classBreaksRenderer.DefaultSymbol);
            }

            var uniqueValueRenderer = renderer as UniqueValueRenderer;
            if (uniqueValueRenderer != null)
            {
                foreach (var info in uniqueValueRenderer.Infos.Where(i => i.Symbol != null))
                    info.Symbol = replace(info.Symbol);
                if (uniqueValueRenderer.DefaultSymbol != null)
                    uniqueValueRenderer.DefaultSymbol = replace(uniqueValueRenderer.DefaultSymbol);
            }
        }
    }
}
