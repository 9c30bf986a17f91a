using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// How a graphic or feature is drawn, held in its REST JSON form ("type": "esriSMS",
    /// "esriSLS", "esriSFS", "esriPMS", "esriTS", ...). Written from its callers: the native symbol
    /// is made from that JSON when a native caller asks for it, and a native symbol is read back
    /// through its JSON.
    /// </summary>
    public class Symbol
    {
        private readonly string _json;
        private ICoreSymbol _coreSymbol;

        internal Symbol(string json)
        {
            _json = json;
        }

        /// <summary>
        /// Gets the REST type name of the symbol ("esriSMS", ...), or null.
        /// </summary>
        public string Type
        {
            get
            {
                var dictionary = new JsonDictionary(_json);
                return dictionary.GetValue<string>("type");
            }
        }

        public virtual string ToJson()
        {
            return _json;
        }

        public static Symbol FromJson(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            if (!(JavaScriptSerializer.Deserialize(json) is IDictionary<string, object>))
            {
                throw new ArgumentException("The symbol JSON is not an object.", "json");
            }
            return Create(json);
        }

        internal static Symbol FromDictionary(IDictionary<string, object> dictionary)
        {
            return dictionary == null ? null : Create(JavaScriptSerializer.Serialize(dictionary));
        }

        /// <summary>
        /// Makes the symbol of the JSON's type: a text symbol for "esriTS", else a plain symbol.
        /// </summary>
        private static Symbol Create(string json)
        {
            var dictionary = new JsonDictionary(json);
            return dictionary.GetValue<string>("type") == "esriTS" ? new TextSymbol(json) : new Symbol(json);
        }

        /// <summary>
        /// Gets the native symbol made from the JSON, made on first use.
        /// </summary>
        internal ICoreSymbol GetCoreSymbol()
        {
            if (_coreSymbol == null)
            {
                ArcGISRuntimeEnvironment.Initialize();
                IntPtr pSymbol;
                CoreSymbolType symbolType;
                Interop.HandleException(CoreJsonNativeMethods.CoreJson_FromSymbolJson(out pSymbol, out symbolType, _json));
                _coreSymbol = CoreSymbolHelper.CreateSymbol(pSymbol, symbolType);
            }
            return _coreSymbol;
        }

        internal static ICoreSymbol GetCoreSymbol(Symbol symbol)
        {
            return symbol == null ? null : symbol.GetCoreSymbol();
        }

        /// <summary>
        /// Reads a native symbol back through its JSON.
        /// </summary>
        internal static Symbol CreateFromCoreSymbol(ICoreSymbol coreSymbol)
        {
            if (coreSymbol == null)
            {
                return null;
            }
            NativeByteBuffer buffer;
            Interop.HandleException(CoreJsonNativeMethods.CoreJson_ToSymbolJson(coreSymbol.GetPtr(), out buffer));
            var symbol = Create(System.Text.Encoding.UTF8.GetString(buffer.GetBytes()));
            symbol._coreSymbol = coreSymbol;
            return symbol;
        }
    }
}
