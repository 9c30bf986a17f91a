/*
 * Keeps XMLSupport.dat in the production directory in step with COM registration by adding or
 * removing a Type entry for a class's CLSID. Both methods load the file, scan the element children
 * of the top-level node, and compare each child's third child node with the braced GUID taken from
 * the registry key. They then save the file back. Every exception is swallowed, so a missing file
 * or an unexpected layout leaves the file unchanged and the caller sees no error.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.Categories
{
	using System.Xml;
	using ESRI.Production.Engine;

	/// <summary>
	/// Summary description for XMLSupport.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("5965705D-8C52-4537-8054-B0D945C4EF07")]
	public class XMLSupport
	{
		public XMLSupport()
		{
		}
		
		public static void Register(string regKey) 
		{
			try
			{
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external resources referenced by the file are not fetched
                // while it loads.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(ResourceUtilities.GetDirectoryPath(productionDirectoryPath.XMLSupportDotDat) + "XMLSupport.dat");
				XmlNodeReader readerDoc = new XmlNodeReader(xmlDoc);
							   
				bool bAlreadyRegistered = false;
				XmlNode xmlRootNode = xmlDoc.ReadNode(readerDoc);
				for(int i = 0; i <= xmlRootNode.ChildNodes.Count - 1; i++)
				{
					// The GUID is the 36 characters ending one before the last character of
					// regKey. For a key ending in a braced GUID, Substring(Length - 37, 36) drops
					// the closing brace. Both sides are upper-cased, so the case of the stored
					// CLSID text does not matter.
					if(xmlRootNode.ChildNodes[i].NodeType == XmlNodeType.Element && 
						xmlRootNode.ChildNodes[i].ChildNodes[2].InnerText.ToUpper() ==
						"{" + regKey.Substring(regKey.Length - 37, 36).ToUpper() + "}")
					{
						bAlreadyRegistered = true;
						break;
					}
				}

				if(bAlreadyRegistered == false)
				{
					XmlNode xmlNodeRoot = xmlDoc.ReadNode(readerDoc);
					XmlNode xmlElem = xmlDoc.DocumentElement;
					
					// new Guid throws on a malformed key, which ends registration before anything
					// is written.
					Guid dotNetObjGuid = new Guid(regKey.Substring(regKey.Length - 37, 36));
					
					XmlText oNameText = xmlDoc.CreateTextNode(Type.GetTypeFromCLSID(dotNetObjGuid).Name);
					XmlNode oName = xmlDoc.CreateNode(XmlNodeType.Element, "Name", "");
					oName.AppendChild(oNameText);

					XmlText oNamespaceText = xmlDoc.CreateTextNode("http://www.esri.com/schemas/ArcGIS/9.2");
					XmlNode oNamespace = xmlDoc.CreateNode(XmlNodeType.Element, "Namespace", "");
					oNamespace.AppendChild(oNamespaceText);

					XmlText oCLSIDText = xmlDoc.CreateTextNode("{" + regKey.Substring(regKey.Length - 37, 36) + "}");
					XmlNode oCLSID = xmlDoc.CreateNode(XmlNodeType.Element, "CLSID", "");
					oCLSID.AppendChild(oCLSIDText);
					
					// The entry's children are Name, Namespace and CLSID, in that order, so CLSID
					// sits at child index 2, the position the scan compares.
					XmlNode oType = xmlDoc.CreateNode(XmlNodeType.Element, "Type", "");
					oType.AppendChild(oName);
					oType.AppendChild(oNamespace);
					oType.AppendChild(oCLSID);
					
					XmlDocument xmlDocCategory = new XmlDocument();
					
					xmlDoc.DocumentElement.AppendChild(oType);
					
					xmlDoc.Save(ResourceUtilities.GetDirectoryPath(productionDirectoryPath.XMLSupportDotDat) + "XMLSupport.dat");
					
					xmlDoc = null;
					GC.Collect();
				}
			}
			catch(Exception)
            {
            }
		}

		public static void UnRegister(string regKey) 
		{
			try
			{
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(ResourceUtilities.GetDirectoryPath(productionDirectoryPath.XMLSupportDotDat) + "XMLSupport.dat");
				XmlNodeReader readerDoc = new XmlNodeReader(xmlDoc);
				
				XmlNode xmlRootNode = xmlDoc.ReadNode(readerDoc);
				for(int i = 0; i <= xmlRootNode.ChildNodes.Count - 1; i++)
				{
					if(xmlRootNode.ChildNodes[i].NodeType == XmlNodeType.Element && 
						xmlRootNode.ChildNodes[i].ChildNodes[2].InnerText.ToUpper() ==
						"{" + regKey.Substring(regKey.Length - 37, 36).ToUpper() + "}")
					{
						xmlRootNode.RemoveChild(xmlRootNode.ChildNodes[i]);
					}
				}
				
				// ReadNode produced a node separate from the loaded tree, so the removals were
				// made on that copy. The document is cleared and rebuilt from it before saving.
				xmlDoc.RemoveAll();
				xmlDoc.AppendChild(xmlRootNode);
                xmlDoc.Save(ResourceUtilities.GetDirectoryPath(productionDirectoryPath.XMLSupportDotDat) + "XMLSupport.dat");
				
				xmlDoc = null;
				GC.Collect();
			}
			catch(Exception)
            {
            }
        }
	}
}
