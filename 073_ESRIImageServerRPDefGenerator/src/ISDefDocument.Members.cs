using System;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// Loading and property access of ISDefDocument. An image service definition is
	/// &lt;IS_Definition&gt;&lt;Image_Service&gt; with &lt;Service_Properties&gt; (one element per
	/// property, named after it) and the service &lt;ProcessChain&gt;.
	/// </summary>
	public partial class ISDefDocument
	{
		/// <summary>
		/// Creates an empty image service definition.
		/// </summary>
		public ISDefDocument()
		{
			myStatus = new Status();
			myISDefXADefFilePath = "";
			Clear();
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool Open(string rpDefXml)
		{
			myStatus.Clear(GetType().ToString() + ".Open");
			XmlDocument dom = new XmlDocument();
			dom.XmlResolver = null;
			if (!XmlUtility.LoadXml(rpDefXml, dom, null))
			{
				bool isText = rpDefXml != null && rpDefXml.Trim().StartsWith("<");
				myStatus.Append((long)(isText ? StatusID.XmlNotValid : StatusID.XmlFileNotFound), "The image service definition could not be loaded.", "", rpDefXml);
				return false;
			}
			if (dom.SelectSingleNode(ISServicePropertiesXPath) == null)
			{
				myStatus.Append((long)StatusID.XmlNodeNotFound, "The image service definition has no service properties.", "", ISServicePropertiesXPath);
				return false;
			}
			myISDefXmlDom = dom;
			return true;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool SetProperty(string name, string value)
		{
			XmlNode properties = XmlUtility.SelectNode(myISDefXmlDom, ISServicePropertiesXPath, myStatus);
			if (properties == null)
				return false;
			return XmlUtility.SetNodeText(properties, name, value, true, myStatus);
		}

		/// <summary>
		/// Returns the service property, or an empty string if the definition has none of that name.
		/// </summary>
		virtual public string GetProperty(string name)
		{
			XmlNode properties = myISDefXmlDom.SelectSingleNode(ISServicePropertiesXPath);
			if (properties == null || name == null)
				return "";
			return XmlUtility.GetNodeText(properties, name, "");
		}

		/// <summary>
		/// Returns a copy of the service process chain (an empty chain if there is none).
		/// </summary>
		virtual public IProcessChainDocument GetProcessChain()
		{
			ProcessChainDocument chain = new ProcessChainDocument();
			XmlNode chainNode = myISDefXmlDom.SelectSingleNode(ProcessChainXPath);
			if (chainNode != null && !chain.Open(chainNode.OuterXml))
			{
				myStatus.Append(chain.GetStatus());
				return null;
			}
			return chain;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool Clear()
		{
			myISDefXmlDom = new XmlDocument();
			myISDefXmlDom.LoadXml("<IS_Definition><Image_Service><Service_Properties/><" + ProcessChainNodeName + "/></Image_Service></IS_Definition>");
			return true;
		}

		public override string ToString()
		{
			return myISDefXmlDom.OuterXml;
		}
	}
}
