using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>XML helpers shared by the image server components. Failures are appended to the
	/// status passed in (which may be null).</para>
	/// </summary>
	[ComVisible(true)]
	public class XmlUtility : IXmlUtility
	{
		/// <summary>
		/// <para>Loads XML text, or the XML file the text names, into the given document.</para>
		/// </summary>
		/// <param name="xmlOrFilePath">XML text (starting with "&lt;") or the path of an XML file.</param>
		/// <param name="xmlDoc">Document to load into.</param>
		/// <param name="status">Status receiving failures; may be null.</param>
		/// <returns>TRUE if the document was loaded.</returns>
		public static bool LoadXml(string xmlOrFilePath, XmlDocument xmlDoc, IStatus status)
		{
			if (xmlDoc == null)
				return Fail(status, IXmlUtility.StatusID.NoXmlDocument, "No XML document to load into.", "");
			if (xmlOrFilePath == null || xmlOrFilePath.Trim().Length == 0)
				return Fail(status, IXmlUtility.StatusID.EmptyXml, "The XML to load is empty.", "");
			string text = xmlOrFilePath.Trim();
			try
			{
				if (text.StartsWith("<"))
					xmlDoc.LoadXml(text);
				else
					xmlDoc.Load(text);
				return true;
			}
			catch (Exception ex)
			{
				return Fail(status, IXmlUtility.StatusID.XmlLoad, "Could not load the XML.", ex.Message);
			}
		}

		public static bool LoadXml(string xmlOrFilePath, XmlDocument xmlDoc)
		{
			return LoadXml(xmlOrFilePath, xmlDoc, null);
		}

		/// <summary>
		/// <para>Writes XML text to a file, indented.</para>
		/// </summary>
		public static bool SaveXmlStringToFile(string xml, string filePath, IStatus status)
		{
			if (xml == null || xml.Trim().Length == 0)
				return Fail(status, IXmlUtility.StatusID.EmptyXml, "The XML to save is empty.", filePath);
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.Indent = true;
				settings.Encoding = new UTF8Encoding(false);
				using (XmlWriter writer = XmlWriter.Create(filePath, settings))
				{
					doc.Save(writer);
				}
				return true;
			}
			catch (Exception ex)
			{
				return Fail(status, IXmlUtility.StatusID.CantSaveXmlToFile, "Could not save the XML to file " + filePath + ".", ex.Message);
			}
		}

		/// <summary>
		/// <para>Selects the first node matching the XPath, relative to the given node.</para>
		/// </summary>
		/// <returns>The node, or null if none matches.</returns>
		public static XmlNode SelectNode(XmlNode node, string xpath, IStatus status)
		{
			if (node == null)
			{
				Fail(status, IXmlUtility.StatusID.NoXmlDocument, "No XML node to select from.", xpath);
				return null;
			}
			try
			{
				return node.SelectSingleNode(xpath);
			}
			catch (Exception ex)
			{
				Fail(status, IXmlUtility.StatusID.NodeXPathSelectFailed, "Could not select the node " + xpath + ".", ex.Message);
				return null;
			}
		}

		public static XmlNode SelectNode(XmlNode node, string xpath)
		{
			return SelectNode(node, xpath, null);
		}

		/// <summary>
		/// <para>Returns the text of the node at the XPath, or defaultValue if there is none.</para>
		/// </summary>
		public static string GetNodeText(XmlNode node, string xpath, string defaultValue)
		{
			XmlNode found = SelectNode(node, xpath, null);
			if (found == null)
				return defaultValue;
			return found.InnerText;
		}

		public static string GetNodeText(XmlNode node, string xpath)
		{
			return GetNodeText(node, xpath, "");
		}

		/// <summary>
		/// <para>Sets the text of the node at the XPath; with create, missing nodes on the path are
		/// added as elements.</para>
		/// </summary>
		public static bool SetNodeText(XmlNode node, string xpath, string value, bool create, IStatus status)
		{
			XmlNode found = FindOrCreate(node, xpath, create, status);
			if (found == null)
				return false;
			found.InnerText = (value == null) ? "" : value;
			return true;
		}

		public static bool SetNodeText(XmlNode node, string xpath, string value, IStatus status)
		{
			return SetNodeText(node, xpath, value, false, status);
		}

		/// <summary>
		/// <para>Sets the inner XML of the node at the XPath; with create, missing nodes on the path
		/// are added as elements.</para>
		/// </summary>
		public static bool SetInnerXml(XmlNode node, string xpath, string innerXml, bool create, IStatus status)
		{
			XmlNode found = FindOrCreate(node, xpath, create, status);
			if (found == null)
				return false;
			try
			{
				found.InnerXml = (innerXml == null) ? "" : innerXml;
				return true;
			}
			catch (Exception ex)
			{
				return Fail(status, IXmlUtility.StatusID.XmlLoad, "Could not set the XML of node " + xpath + ".", ex.Message);
			}
		}

		/// <summary>
		/// <para>Returns the outer XML of the node at the XPath, or an empty string.</para>
		/// </summary>
		public static string GetOuterXml(XmlNode node, string xpath, IStatus status)
		{
			XmlNode found = SelectNode(node, xpath, status);
			if (found == null)
			{
				Fail(status, IXmlUtility.StatusID.NoNode, "The node " + xpath + " was not found.", "");
				return "";
			}
			return found.OuterXml;
		}

		public static string GetOuterXml(string xml, string xpath, IStatus status)
		{
			XmlDocument doc = new XmlDocument();
			if (!LoadXml(xml, doc, status))
				return "";
			return GetOuterXml(doc, xpath, status);
		}

		/// <summary>
		/// <para>Returns the child elements of the node at the XPath as a table of name and text
		/// (names not case-sensitive).</para>
		/// </summary>
		/// <returns>The table, or null if the node is missing.</returns>
		public static Hashtable GetNodeValuesAsTable(XmlNode node, string xpath, IStatus status)
		{
			XmlNode found = SelectNode(node, xpath, status);
			if (found == null)
			{
				Fail(status, IXmlUtility.StatusID.NoTable, "The node " + xpath + " holding the values was not found.", "");
				return null;
			}
			try
			{
				Hashtable table = StringUtility.CreateHashtable();
				foreach (XmlNode child in found.ChildNodes)
				{
					if (child.NodeType != XmlNodeType.Element)
						continue;
					if (child.HasChildNodes && child.FirstChild.NodeType == XmlNodeType.Element)
						table[child.Name] = child.InnerXml;
					else
						table[child.Name] = child.InnerText;
				}
				return table;
			}
			catch (Exception ex)
			{
				Fail(status, IXmlUtility.StatusID.GetTextAsHashtableFailed, "Could not read the values of node " + xpath + ".", ex.Message);
				return null;
			}
		}

		public static Hashtable GetNodeValuesAsTable(string xml, string xpath, IStatus status)
		{
			XmlDocument doc = new XmlDocument();
			if (!LoadXml(xml, doc, status))
				return null;
			return GetNodeValuesAsTable(doc, xpath, status);
		}

		#region "Private Methods"
		private static XmlNode FindOrCreate(XmlNode node, string xpath, bool create, IStatus status)
		{
			XmlNode found = SelectNode(node, xpath, status);
			if (found != null)
				return found;
			if (node != null && create)
				found = CreatePath(node, xpath);
			if (found == null)
				Fail(status, IXmlUtility.StatusID.NoNode, "The node " + xpath + " was not found.", "");
			return found;
		}

		/// <summary>
		/// <para>Creates the last step of the path (and, in turn, its missing parents) as an element.</para>
		/// </summary>
		private static XmlNode CreatePath(XmlNode node, string xpath)
		{
			string path = xpath.TrimEnd('/');
			int slash = path.LastIndexOf('/');
			string name = path.Substring(slash + 1);
			if (name.Length == 0 || name.IndexOfAny(new char[] { '[', '(', '@', '*', ':', '.' }) >= 0)
				return null;
			string parentPath = (slash < 0) ? "" : path.Substring(0, slash).TrimEnd('/');
			XmlNode parent;
			if (parentPath.Length == 0)
				parent = (node is XmlDocument) ? (XmlNode)((XmlDocument)node).DocumentElement : node;
			else
			{
				parent = node.SelectSingleNode(parentPath.StartsWith("/") && parentPath.Length == 1 ? "/" : parentPath);
				if (parent == null)
					parent = CreatePath(node, parentPath);
			}
			XmlDocument doc = (node is XmlDocument) ? (XmlDocument)node : node.OwnerDocument;
			if (parent == null)
			{
				if (node is XmlDocument && doc.DocumentElement == null)
					return doc.AppendChild(doc.CreateElement(name));
				return null;
			}
			return parent.AppendChild(doc.CreateElement(name));
		}

		private static bool Fail(IStatus status, IXmlUtility.StatusID id, string message, string details)
		{
			if (status != null)
				status.Append((long)id, message, StatusSource, details);
			return false;
		}
		#endregion

		#region "Member Variables"
		private static string StatusSource = "XmlUtility";
		#endregion
	}
}
