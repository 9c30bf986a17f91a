using System;
using ESRI.ArcGIS.Client.Runtime;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Extension methods that cater to serializable objects
    /// </summary>
    static class JsonSerializableExtensions
    {

        /// <summary>
        /// Indicates if a symbol is a Gps symbol
        /// </summary>
        /// <param name="symbol">The symbol to check</param>
        /// <returns>True if the symbol is a Gps symbol</returns>
        public static bool IsGpsSymbol(this Symbol symbol)
        {
            // Compared by full type name so the toolkit assembly that defines GpsSymbol need not
            // be referenced here.
            return !ReferenceEquals(symbol, null) && symbol.GetType().FullName == "ESRI.ArcGIS.Client.Toolkit.DataSources.Gps.GpsSymbol";
        }

        /// <summary>
        /// Indicates if a symbol is serializable
        /// </summary>
        /// <param name="s">The symbol to check</param>
        /// <returns>True if the symbol can serialized</returns>
        public static bool IsJsonSerializable(this ESRI.ArcGIS.Client.Symbols.Symbol s)
        {
            // A null symbol counts as serializable because SerializeToJson simply returns null for
            // it.
            return ReferenceEquals(s, null) || s is IJsonSerializable || s is IJsonSerializableNativeDisplay || s.IsGpsSymbol();
        }

        /// <summary>
        /// Serializes any object that implements IJsonSerializable
        /// </summary>
        /// <param name="o">The object to serialize</param>
        /// <param name="nativeDisplay">native display conventions if possible</param>
        /// <returns>The mapped String representation of the object</returns>
        public static string SerializeToJson(this object o, bool nativeDisplay)
        {
            if (o == null) { return null; }
            // The native display form takes priority over ToJson when both are available and
            // nativeDisplay is requested.
            if (nativeDisplay && o is IJsonSerializableNativeDisplay)
            {
                return ((IJsonSerializableNativeDisplay)o).ToNativeDisplayJson();
            }
            // A non-symbol gives null here, which IsGpsSymbol treats as false, so it falls through
            // to IJsonSerializable.
            var symbol = o as Symbol;
            if (symbol.IsGpsSymbol())
            {
                return GpsSymbolDrawer.GenerateGpsSymbolJson(symbol);
            }
            else if (o is IJsonSerializable)
            {
                return ((IJsonSerializable)o).ToJson();
            }
            // Objects matching no supported kind serialize to null rather than throwing.
            return null;
        }
    }
}
