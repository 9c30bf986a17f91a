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
            _inner.RegisterConverters(new WebSerialization.JavaScriptConverter[] { new JsonExceptionConverter() });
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

        /// <summary>
        /// Reads JSON into plain values: objects as Dictionary&lt;string, object&gt;, arrays as ArrayList.
        /// </summary>
        public object DeserializeObject(string input)
        {
            return Normalize(_inner.DeserializeObject(input));
        }

        // JSON objects become Dictionary<string, object> and arrays ArrayList, whatever form the
        // framework reader produced, since that is what readers of the values expect.
        internal static object Normalize(object value)
        {
            IDictionary<string, object> dictionary = value as IDictionary<string, object>;
            if (dictionary != null)
            {
                Dictionary<string, object> result = new Dictionary<string, object>();
                foreach (KeyValuePair<string, object> pair in dictionary)
                    result[pair.Key] = Normalize(pair.Value);
                return result;
            }
            if (value is System.Collections.IList && !(value is byte[]))
            {
                System.Collections.ArrayList result = new System.Collections.ArrayList();
                foreach (object item in (System.Collections.IList)value)
                    result.Add(Normalize(item));
                return result;
            }
            return value;
        }

        public T ConvertToType<T>(object obj)
        {
            return _inner.ConvertToType<T>(obj);
        }

        /// <summary>
        /// Reads a server error object ({"code": ..., "message": ...}) into a JsonException.
        /// </summary>
        private sealed class JsonExceptionConverter : WebSerialization.JavaScriptConverter
        {
            public override IEnumerable<Type> SupportedTypes
            {
                get { return new Type[] { typeof(JsonException) }; }
            }

            public override object Deserialize(IDictionary<string, object> dictionary, Type type, WebSerialization.JavaScriptSerializer serializer)
            {
                object code;
                object message;
                dictionary.TryGetValue("code", out code);
                dictionary.TryGetValue("message", out message);
                return new JsonException(code == null ? 0 : Convert.ToInt32(code), message as string);
            }

            public override IDictionary<string, object> Serialize(object obj, WebSerialization.JavaScriptSerializer serializer)
            {
                JsonException exception = (JsonException)obj;
                Dictionary<string, object> result = new Dictionary<string, object>();
                result.Add("code", exception.Code);
                result.Add("message", exception.Message);
                return result;
            }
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
                return _converter.Deserialize((IDictionary<string, object>)Normalize(dictionary), type, _owner);
            }

            public override IDictionary<string, object> Serialize(object obj, WebSerialization.JavaScriptSerializer serializer)
            {
                return _converter.Serialize(obj, _owner);
            }
        }
    }
}
