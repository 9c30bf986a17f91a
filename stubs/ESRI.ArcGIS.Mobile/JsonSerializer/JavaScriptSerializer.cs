// Stand-in for the mobile GIS SDK: JavaScriptSerializer (ESRI.ArcGIS.Mobile.JsonSerializer).
using System;
using System.Collections.Generic;
using WebSerialization = System.Web.Script.Serialization;

namespace ESRI.ArcGIS.Mobile.JsonSerializer
{
    /// <summary>
    /// JSON reader and writer. The work is done by the framework's JavaScriptSerializer; the
    /// converters registered here are handed to it through adapters.
    /// </summary>
    public class JavaScriptSerializer
    {
        private readonly WebSerialization.JavaScriptSerializer _inner = new WebSerialization.JavaScriptSerializer();

        public JavaScriptSerializer()
        {
            _inner.MaxJsonLength = int.MaxValue;
        }

        public int MaxJsonLength
        {
            get { return _inner.MaxJsonLength; }
            set { _inner.MaxJsonLength = value; }
        }

        public void RegisterConverters(IEnumerable<JavaScriptConverter> converters)
        {
            List<WebSerialization.JavaScriptConverter> adapters = new List<WebSerialization.JavaScriptConverter>();
            foreach (JavaScriptConverter converter in converters)
            {
                adapters.Add(new ConverterAdapter(converter, this));
            }
            _inner.RegisterConverters(adapters);
        }

        public string Serialize(object obj)
        {
            return _inner.Serialize(obj);
        }

        public T Deserialize<T>(string input)
        {
            return _inner.Deserialize<T>(input);
        }

        public object Deserialize(string input, Type targetType)
        {
            return _inner.Deserialize(input, targetType);
        }

        public object DeserializeObject(string input)
        {
            return _inner.DeserializeObject(input);
        }

        public T ConvertToType<T>(object obj)
        {
            return _inner.ConvertToType<T>(obj);
        }

        private sealed class ConverterAdapter : WebSerialization.JavaScriptConverter
        {
            private readonly JavaScriptConverter _converter;
            private readonly JavaScriptSerializer _owner;

            public ConverterAdapter(JavaScriptConverter converter, JavaScriptSerializer owner)
            {
                _converter = converter;
                _owner = owner;
            }

            public override IEnumerable<Type> SupportedTypes
            {
                get { return _converter.SupportedTypes; }
            }

            public override object Deserialize(IDictionary<string, object> dictionary, Type type, WebSerialization.JavaScriptSerializer serializer)
            {
                return _converter.Deserialize(dictionary, type, _owner);
            }

            public override IDictionary<string, object> Serialize(object obj, WebSerialization.JavaScriptSerializer serializer)
            {
                return _converter.Serialize(obj, _owner);
            }
        }
    }
}
