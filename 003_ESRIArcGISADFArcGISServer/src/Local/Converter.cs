/*
 * Converts between XML-serializable value objects and COM objects that live in an ArcGIS Server
 * context, using XML in Converter.ProxyNamespace as the bridge. For value to COM, XmlSerializer
 * writes the object, only the root element is kept, and a context-created XMLSerializerAlt loads
 * it by the root's local name. For COM to value, a context-created XMLSerializer writes the object
 * in that namespace, and the root element is deserialized into the requested type. The lowercase
 * entry points accept an untyped context and check its type first.
 */
using System;
using System.Xml;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.esriSystem;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Local
{
	public class Converter
	{
		/// <summary>
		/// Property name under which the output namespace is passed to XMLSerializer.SaveToString.
		/// </summary>
		private const string EsriDocumentNamespace = "EsriDocumentNamespace";

    
        public static object valueObjectToComObject(object proxy, object serverContext)
        {
            // A null context also fails this test, so it throws ArgumentException as well.
            if (!(serverContext is IServerContext)) 
                throw new ArgumentException("serverContext is not of type IServerContext");

            return ValueObjectToComObject(proxy, serverContext as IServerContext);
        }

        public static Object comObjectToValueObject(object com, object serverContext, Type proxyType)
        {
            if (!(serverContext is IServerContext)) 
                throw new ArgumentException("serverContext is not of type IServerContext");

            return ComObjectToValueObject(com, serverContext as IServerContext, proxyType);
        }


        public static object deserializeComObject(String serialized, Object serverContext)
        {
            if (!(serverContext is IServerContext)) 
                throw new ArgumentException("serverContext is not of type IServerContext");

            return DeserializeComObject(serialized, serverContext as IServerContext);
        }

		public static object ValueObjectToComObject( object proxy, IServerContext context)
		{

			String serialized = XmlStringSerializer.SerializeForCom(proxy, ESRI.ArcGIS.ADF.ArcGISServer.Converter.ProxyNamespace);

            XmlElement docElement = XmlStringSerializer.GetDocumentElement(serialized);
            // OuterXml of the root drops the declaration that serializing into a StringWriter
            // adds.
            serialized = docElement.OuterXml;
            // The root element's local name is passed to LoadFromString together with the
            // namespace.
            String name = docElement.LocalName;

			// Created through the context, so the loaded COM object belongs to that context.
			IXMLSerializerAlt serializer = context.CreateObject("esriSystem.XMLSerializerAlt") as IXMLSerializerAlt;
			object com = serializer.LoadFromString(serialized, name, ESRI.ArcGIS.ADF.ArcGISServer.Converter.ProxyNamespace);

			return com;
		}

		public static Object ComObjectToValueObject(Object com, IServerContext context, Type proxyType)
		{
            IXMLSerializer serializer = 
                context.CreateObject("esriSystem.XMLSerializer") as IXMLSerializer;

            IPropertySet properties =
               context.CreateObject("esriSystem.PropertySet") as IPropertySet;
            // Makes the saved XML use the same namespace that the proxy types are deserialized
            // from.
            properties.SetProperty(EsriDocumentNamespace, ESRI.ArcGIS.ADF.ArcGISServer.Converter.ProxyNamespace);

            string serialized = serializer.SaveToString(com, properties, null);

            XmlElement documentElement = XmlStringSerializer.GetDocumentElement(serialized);
            // Only the root element's markup is passed on for deserialization.
            serialized = documentElement.OuterXml;
           

			return ESRI.ArcGIS.ADF.ArcGISServer.Converter.DeserializeValueObject(serialized, proxyType);
		}

		public static Object DeserializeComObject(String serialized, IServerContext context)
		{
			// Null or empty input yields null without using the context.
			if (String.IsNullOrEmpty(serialized))
				return null;
		    
            XmlElement docElement = XmlStringSerializer.GetDocumentElement(serialized);
            serialized = docElement.OuterXml;
            String name = docElement.LocalName;


            IXMLSerializerAlt serializer = context.CreateObject("esriSystem.XMLSerializerAlt") as IXMLSerializerAlt;
            Object com = serializer.LoadFromString(serialized, name, ESRI.ArcGIS.ADF.ArcGISServer.Converter.ProxyNamespace);

			
            return com;
		}
	}
}
