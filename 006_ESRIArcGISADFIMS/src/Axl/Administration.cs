/*
 * Builds ArcXML administration requests as strings, from static methods that share no state. The
 * start, stop and remove requests each hold one element named for the action, whose name attribute
 * carries the service name. The add-service request is built from a ServiceParameters object, and
 * it reads the service's map file from disk so the file's CONFIG section can be embedded in it.
 */
using System;
using System.Xml;

using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.Axl.Serializer;
using ESRI.ArcGIS.ADF.IMS.Display.Renderer;
using ESRI.ArcGIS.ADF.IMS.Carto;

namespace ESRI.ArcGIS.ADF.IMS.Axl
{
	internal class AdminRequests
	{
		/// <summary>
		/// For example, serviceName "World" gives a STARTSERVICE element with name="World". The
		/// stop and remove methods below follow the same pattern.
		/// </summary>
		public static string CreateStartServiceRequest(string serviceName)
		{
			XmlDocument request = AxlHelper.CreateDocument();
			XmlElement element = request.CreateElement("STARTSERVICE");
			element.SetAttribute("name", serviceName);

			request.AppendChild(element);

			return AxlHelper.DocToString(request, Formatting.None);
		}

		public static string CreateStopServiceRequest(string serviceName)
		{
			XmlDocument request = AxlHelper.CreateDocument();
			XmlElement element = request.CreateElement("STOPSERVICE");
			element.SetAttribute("name", serviceName);

			request.AppendChild(element);

			return AxlHelper.DocToString(request, Formatting.None);
		}

		public static string CreateRemoveServiceRequest(string serviceName)
		{
			XmlDocument request = AxlHelper.CreateDocument();
			XmlElement element = request.CreateElement("REMOVESERVICE");
			element.SetAttribute("name", serviceName);

			request.AppendChild(element);

			return AxlHelper.DocToString(request, Formatting.None);
		}

		/// <summary>
		/// The request has no attributes, so the fixed string is returned directly without building
		/// an XmlDocument.
		/// </summary>
		public static string CreateSaveRequest()
		{
			return "<SAVE/>";
		}

		public static string CreateAddServiceRequest(ServiceParameters serviceParams)
		{
			XmlDocument request = AxlHelper.CreateDocument();
			XmlElement element = request.CreateElement("ADDSERVICE");
			element.SetAttribute("name", serviceParams.Name);
			element.SetAttribute("servicegroup", serviceParams.VirtualServer);
			// The group attribute is always written as "*", whatever ServiceParameters holds.
			element.SetAttribute("group", "*");

			//create clean up element
			XmlElement cleanUp = request.CreateElement("CLEANUP");
			// With the default ServiceParameters this writes interval="10".
			cleanUp.SetAttribute("interval", serviceParams.CleanUpInterval.ToString());
			// Assigning an empty string adds an empty text node, so CLEANUP is written with a
			// separate closing tag rather than as a self-closing element.
			cleanUp.InnerText = string.Empty;
			element.AppendChild(cleanUp);

			// Write environment
			EnvironmentSerializer.WriteAxl(serviceParams.Environment, ref element);

			// Create Xap element
			XmlElement xap = request.CreateElement("XAP");
			// FileInfo resolves a relative MapFile against the process's current directory, so the
			// name attribute always holds a full path.
			System.IO.FileInfo fi = new System.IO.FileInfo(serviceParams.MapFile);
			xap.SetAttribute("name", fi.FullName);
			// This strips the leading dot, so "world.axl" gives "axl". A map file with no
			// extension makes Remove throw.
			xap.SetAttribute("ext", (fi.Extension.Remove(0, 1)));

			// Create and load the xap document
			XmlTextReader textReader = new XmlTextReader(fi.FullName);
			XmlDocument xmlXapDoc = new XmlDocument();
			// With no resolver set, loading does not fetch DTDs or external entities that the map
			// file refers to.
			xmlXapDoc.XmlResolver = null;
			xmlXapDoc.Load(fi.FullName);

			// Get the configuration node of the xap document
			XmlNode XmlXapConfigurationNode = xmlXapDoc.GetElementsByTagName("CONFIG")[0];

			// ensure there are no comments in the map
			// Comment in the map can cause problems calling the
			// XapSerializer.ConfigurationFromXml(string) later on
			System.Xml.XPath.XPathNavigator nav = XmlXapConfigurationNode.CreateNavigator();
			// The map file must contain a CONFIG element; otherwise the indexer above returns null
			// and CreateNavigator throws before this check.
			if (nav != null)
			{
				System.Xml.XPath.XPathNodeIterator it = nav.SelectDescendants(System.Xml.XPath.XPathNodeType.Comment, false);
				while( it.MoveNext() )
				{
					// comment which can be removed
					it.Current.DeleteSelf();
				}
			}

			// Create xml xap comment element
			string innerXapXmlText = AxlHelper.XmlNodeToString(XmlXapConfigurationNode, Formatting.None);

			// Create comment element
			XmlComment comment = request.CreateComment(innerXapXmlText);

			// The whole CONFIG markup is carried inside an XML comment. A comment cannot contain
			// "--", so nested comments left in the map would break it; that is why the comments
			// were deleted above.
			xap.AppendChild(comment);

			element.AppendChild(xap);

			// Create the PrivateService element for setting the type
			XmlElement privateServiceElement = request.CreateElement("PRIVATESERVICE");
			privateServiceElement.SetAttribute("type", "Query");
			element.AppendChild(privateServiceElement);

			// Create image element
			XmlElement imageElement = request.CreateElement("IMAGE");

			imageElement.SetAttribute("url", serviceParams.VirtualDirectory);
			imageElement.SetAttribute("pixelcount", serviceParams.PixelLimit.ToString());
			imageElement.SetAttribute("path", serviceParams.Directory);
			// The ImageFormat setter allows only gif, jpg, pdf and png, so the type attribute is
			// one of those enum names.
			imageElement.SetAttribute("type", serviceParams.ImageFormat.ToString());

			element.AppendChild(imageElement);

			request.AppendChild(element);

			return AxlHelper.DocToString(request, Formatting.None);
		}
	}
}
