using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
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
    public class Symbol : INotifyPropertyChanged
    {
        private readonly string _json;
        private ICoreSymbol _coreSymbol;
        private Action _changed;

        /// <summary>
        /// Occurs when a property of the symbol changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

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
                var dictionary = new JsonDictionary(ToJson());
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
        /// Makes the symbol of the JSON's type (text, simple or picture marker, line, fill), else a plain symbol.
        /// </summary>
        private static Symbol Create(string json)
        {
            var dictionary = new JsonDictionary(json);
            switch (dictionary.GetValue<string>("type"))
            {
                case "esriTS": return new TextSymbol(json);
                case "esriSMS": return new SimpleMarkerSymbol(json);
                case "esriPMS": return new PictureMarkerSymbol(json);
                case "esriSLS": return new SimpleLineSymbol(json);
                case "esriSFS": return new SimpleFillSymbol(json);
                case "esriPFS": return new PictureFillSymbol(json);
                default: return new Symbol(json);
            }
        }

        /// <summary>
        /// Gets the native symbol made from the JSON, made on first use.
        /// </summary>
        internal virtual ICoreSymbol GetCoreSymbol()
        {
            if (_coreSymbol == null)
            {
                ArcGISRuntimeEnvironment.Initialize();
                IntPtr pSymbol;
                CoreSymbolType symbolType;
                Interop.HandleException(CoreJsonNativeMethods.CoreJson_FromSymbolJson(out pSymbol, out symbolType, ToJson()));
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
    
        /// <summary>
        /// Registers a callback run whenever the symbol changes (the renderer infos that hold it).
        /// </summary>
        internal void SubscribeOnChange(Action changed)
        {
            _changed += changed;
        }

        internal void UnsubscribeOnChange(Action changed)
        {
            _changed -= changed;
        }

        /// <summary>
        /// Drops the native symbol made from the old values, then tells the subscribers.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            _coreSymbol = null;
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
            var changed = _changed;
            if (changed != null)
            {
                changed();
            }
        }

        /// <summary>
        /// A color as the REST JSON writes it: [red, green, blue, alpha].
        /// </summary>
        internal static object[] ColorToJson(System.Windows.Media.Color color)
        {
            return new object[] { (int)color.R, (int)color.G, (int)color.B, (int)color.A };
        }

        /// <summary>
        /// Reads a REST JSON color ([red, green, blue, alpha]); anything else gives the fallback.
        /// </summary>
        internal static System.Windows.Media.Color ColorFromJson(object value, System.Windows.Media.Color fallback)
        {
            var values = value as System.Collections.IList;
            if (values == null || values.Count < 3)
            {
                return fallback;
            }
            byte alpha = values.Count > 3 ? Convert.ToByte(values[3]) : (byte)255;
            return System.Windows.Media.Color.FromArgb(alpha, Convert.ToByte(values[0]), Convert.ToByte(values[1]), Convert.ToByte(values[2]));
        }
    }
}
