using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// How the features of a layer get their symbols, held in its REST JSON form ("type":
    /// "simple", "uniqueValue" or "classBreaks"). Written from its callers: derived renderers keep
    /// their own native renderer (GetCoreRenderer); a renderer read from JSON makes its native one
    /// from that JSON, and picks a graphic's symbol from it (GetSymbol).
    /// </summary>
    public class Renderer
    {
        private string _json;
        private ICoreRenderer _coreRenderer;

        internal Renderer()
        {
        }

        internal Renderer(string json)
        {
            _json = json;
        }

        /// <summary>
        /// Raised when a property of the renderer changes.
        /// </summary>
        internal event Action Changed;

        internal void RaiseChanged(string propertyName)
        {
            var changed = Changed;
            if (changed != null)
            {
                changed();
            }
        }

        internal virtual void RendererChanged([CallerMemberName] string propertyName = null)
        {
            _coreRenderer = null;
            RaiseChanged(propertyName);
        }

        public virtual string ToJson()
        {
            if (_json != null)
            {
                return _json;
            }
            var core = GetCoreRenderer();
            if (core == null)
            {
                return null;
            }
            NativeByteBuffer buffer;
            Interop.HandleException(CoreJsonNativeMethods.CoreJson_ToRendererJson(core.GetPtr(), out buffer));
            return Encoding.UTF8.GetString(buffer.GetBytes());
        }

        public static Renderer FromJson(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            if (!(JavaScriptSerializer.Deserialize(json) is IDictionary<string, object>))
            {
                throw new ArgumentException("The renderer JSON is not an object.", "json");
            }
            return Create(json);
        }

        /// <summary>
        /// Makes the renderer of the JSON's type ("simple", "uniqueValue", "classBreaks"), else a
        /// plain renderer.
        /// </summary>
        private static Renderer Create(string json)
        {
            switch (new JsonDictionary(json).GetValue<string>("type"))
            {
                case "simple":
                    return new SimpleRenderer(json);
                case "uniqueValue":
                    return new UniqueValueRenderer(json);
                case "classBreaks":
                    return new ClassBreaksRenderer(json);
                default:
                    return new Renderer(json);
            }
        }

        /// <summary>
        /// Reads the renderer of a map or feature service layer description
        /// ("drawingInfo": {"renderer": ...}); null when it has none.
        /// </summary>
        internal static Renderer FromMapServiceJson(byte[] json)
        {
            if (json == null || json.Length == 0)
            {
                return null;
            }
            var layer = new JsonDictionary(Encoding.UTF8.GetString(json));
            var drawingInfo = layer.GetValue<JsonDictionary>("drawingInfo");
            var renderer = drawingInfo == null ? null : drawingInfo.GetValue<JsonDictionary>("renderer");
            return renderer == null ? null : Create(renderer.Stringify());
        }

        /// <summary>
        /// Reads a member of the renderer's JSON (null when absent).
        /// </summary>
        internal object GetJsonValue(string key)
        {
            var json = ToJson();
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            var dictionary = new JsonDictionary(json);
            return dictionary.ContainsKey(key) ? dictionary[key] : null;
        }

        /// <summary>
        /// Sets (or with null removes) a member of the renderer's JSON; the native renderer is made
        /// again from the new JSON.
        /// </summary>
        internal void SetJsonValue(string key, object value)
        {
            var json = ToJson();
            var dictionary = new JsonDictionary(string.IsNullOrEmpty(json) ? "{}" : json);
            if (value == null)
                dictionary.Remove(key);
            else
                dictionary[key] = value;
            _json = dictionary.Stringify();
            RendererChanged(key);
        }

        /// <summary>
        /// Reads a symbol member of the renderer's JSON (null when absent).
        /// </summary>
        internal Symbol GetJsonSymbol(string key)
        {
            return Symbol.FromDictionary(GetJsonValue(key) as IDictionary<string, object>);
        }

        private RendererSceneProperties _sceneProperties;

        /// <summary>
        /// Gets or sets how the features are oriented and extruded in a scene.
        /// </summary>
        public RendererSceneProperties SceneProperties
        {
            get { return _sceneProperties ?? (_sceneProperties = new RendererSceneProperties()); }
            set
            {
                _sceneProperties = value;
                RendererChanged();
            }
        }

        internal virtual ICoreRenderer GetCoreRenderer()
        {
            if (_coreRenderer == null && _json != null)
            {
                ArcGISRuntimeEnvironment.Initialize();
                IntPtr pRenderer;
                CoreRendererType rendererType;
                Interop.HandleException(CoreJsonNativeMethods.CoreJson_FromRendererJson(out pRenderer, out rendererType, _json));
                _coreRenderer = CoreSymbolHelper.CreateRenderer(pRenderer, rendererType);
            }
            return _coreRenderer;
        }

        internal static Renderer CreateFromCoreRenderer(ICoreRenderer coreRenderer)
        {
            if (coreRenderer == null)
            {
                return null;
            }
            NativeByteBuffer buffer;
            Interop.HandleException(CoreJsonNativeMethods.CoreJson_ToRendererJson(coreRenderer.GetPtr(), out buffer));
            var renderer = Create(Encoding.UTF8.GetString(buffer.GetBytes()));
            renderer._coreRenderer = coreRenderer;
            return renderer;
        }

        /// <summary>
        /// Returns the symbol the renderer gives a graphic: the symbol of a simple renderer, the
        /// symbol of the unique value that matches the graphic's field value (else the default), or
        /// the symbol of the class break holding it (else the default).
        /// </summary>
        public Symbol GetSymbol(Graphic graphic)
        {
            string json = ToJson();
            if (json == null || graphic == null)
            {
                return null;
            }
            var d = new JsonDictionary(json);
            string type = d.GetValue<string>("type");
            var defaultSymbol = d.GetValue<JsonDictionary>("defaultSymbol");
            if (type == "uniqueValue")
            {
                string field = d.GetValue<string>("field1");
                object value;
                if (field != null && graphic.Attributes.TryGetValue(field, out value) && value != null)
                {
                    string text = Convert.ToString(value, CultureInfo.InvariantCulture);
                    var infos = d.GetValue<List<object>>("uniqueValueInfos") ?? new List<object>();
                    var match = infos.OfType<JsonDictionary>().FirstOrDefault(i => Convert.ToString(i.GetValue<object>("value"), CultureInfo.InvariantCulture) == text);
                    if (match != null)
                    {
                        return Symbol.FromDictionary(match.GetValue<JsonDictionary>("symbol"));
                    }
                }
                return Symbol.FromDictionary(defaultSymbol);
            }
            if (type == "classBreaks")
            {
                string field = d.GetValue<string>("field");
                object value;
                if (field != null && graphic.Attributes.TryGetValue(field, out value) && value != null)
                {
                    double number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    double lower = d.ContainsKey("minValue") ? Convert.ToDouble(d["minValue"], CultureInfo.InvariantCulture) : double.NegativeInfinity;
                    var infos = d.GetValue<List<object>>("classBreakInfos") ?? new List<object>();
                    foreach (var info in infos.OfType<JsonDictionary>())
                    {
                        double upper = Convert.ToDouble(info.GetValue<object>("classMaxValue"), CultureInfo.InvariantCulture);
                        if (info.ContainsKey("classMinValue"))
                        {
                            lower = Convert.ToDouble(info["classMinValue"], CultureInfo.InvariantCulture);
                        }
                        if (number >= lower && number <= upper)
                        {
                            return Symbol.FromDictionary(info.GetValue<JsonDictionary>("symbol"));
                        }
                        lower = upper;
                    }
                }
                return Symbol.FromDictionary(defaultSymbol);
            }
            return Symbol.FromDictionary(d.GetValue<JsonDictionary>("symbol"));
        }
    }
}
