using System;
using System.Xml;
using System.Text;

namespace ESRI.ArcGIS.ADF.Connection.IMS.XML
{
	/// <summary>
	/// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
	/// </summary>
    [Serializable]
    [Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
    public class AxlRequests
	{
		/// <summary>
		/// These fields are shared by every caller. Each builder creates its own local document and
		/// builds into it.
		/// </summary>
		static XmlDocument doc = null;
		static StringBuilder sb = null;

		public AxlRequests()
		{
		}

		/// <summary>
		/// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
		/// </summary>
		/// <returns></returns>
		public static string GetClientServices()
		{
			// A fixed request with no XML declaration and no ARCXML wrapper.
			return "<GETCLIENTSERVICES/>";
		}

		/// <summary>
		/// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
		/// </summary>
		/// <returns></returns>
		public static string GetServiceInfo()
		{

			// Asks for service info with every optional section off. The output is the UTF-8
			// declaration followed by an ARCXML 1.1 element wrapping REQUEST and GET_SERVICE_INFO.
			XmlDocument doc = new XmlDocument();
			doc.AppendChild(doc.CreateXmlDeclaration("1.0","UTF-8",""));

			sb = new StringBuilder();

			XmlElement rootNode = doc.CreateElement("ARCXML");
			rootNode.SetAttribute("version","1.1");
			XmlElement requestNode = doc.CreateElement("REQUEST");
			XmlElement getserviceinfoNode = doc.CreateElement("GET_SERVICE_INFO");
			getserviceinfoNode.SetAttribute("toc","false");
			getserviceinfoNode.SetAttribute("toctype","png");
			getserviceinfoNode.SetAttribute("renderer","false");
			getserviceinfoNode.SetAttribute("extensions","false");
			getserviceinfoNode.SetAttribute("fields","false");
			getserviceinfoNode.SetAttribute("envelope","false");

			requestNode.AppendChild(getserviceinfoNode);

			rootNode.AppendChild(requestNode);

			doc.AppendChild(rootNode);

			return doc.OuterXml;
		}

		/// <summary>
		/// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
		/// </summary>
		/// <returns></returns>
		public static string GetAllServiceInfo()
		{


			// Same shape as GetServiceInfo, but toc, renderer, extensions, fields and envelope are
			// all requested.
			XmlDocument doc = new XmlDocument();
			doc.AppendChild(doc.CreateXmlDeclaration("1.0","UTF-8",""));

			sb = new StringBuilder();

			XmlElement rootNode = doc.CreateElement("ARCXML");
			rootNode.SetAttribute("version","1.1");
			XmlElement requestNode = doc.CreateElement("REQUEST");
			XmlElement getserviceinfoNode = doc.CreateElement("GET_SERVICE_INFO");
            getserviceinfoNode.SetAttribute("toc", "true");
            getserviceinfoNode.SetAttribute("toctype","png");
            getserviceinfoNode.SetAttribute("renderer", "true");
            getserviceinfoNode.SetAttribute("extensions", "true");
            getserviceinfoNode.SetAttribute("fields", "true");
            getserviceinfoNode.SetAttribute("envelope", "true");

			requestNode.AppendChild(getserviceinfoNode);

			rootNode.AppendChild(requestNode);

			doc.AppendChild(rootNode);

			return doc.OuterXml;
		}

		/// <summary>
		/// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
		/// </summary>
		/// <returns></returns>
		/// <param name="width"></param>
		/// <param name="height"></param>
		public static string GetFullExtent(Double width, Double height)
		{
			
			XmlDocument doc = new XmlDocument();
			doc.AppendChild(doc.CreateXmlDeclaration("1.0","UTF-8",""));

			sb = new StringBuilder();

			XmlElement rootNode = doc.CreateElement("ARCXML");
			rootNode.SetAttribute("version","1.1");
			XmlElement requestNode = doc.CreateElement("REQUEST");
			XmlElement getimageNode = doc.CreateElement("GET_IMAGE");
			XmlElement propertiesNode = doc.CreateElement("PROPERTIES");
			XmlElement imagesizeNode = doc.CreateElement("IMAGESIZE");
			// Convert.ToString uses the current culture. A value of 400 gives "400", but a
			// fractional value may get a comma as the decimal separator.
			imagesizeNode.SetAttribute("width",Convert.ToString(width));
			imagesizeNode.SetAttribute("height",Convert.ToString(height));

			propertiesNode.AppendChild(imagesizeNode);
			getimageNode.AppendChild(propertiesNode);
			requestNode.AppendChild(getimageNode);
			rootNode.AppendChild(requestNode);
			doc.AppendChild(rootNode);

			return doc.OuterXml;
		}
	}
}
