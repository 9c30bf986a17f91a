/*
 * Edits an RPDef held as an XML DOM, with one shared selection, mySelRasterIndex: 0 means the
 * RasterGroup (document level) and 1..n the n-th Raster. SelectedNode turns that index into the
 * element that property, metadata, format info and process chain access read and write, going
 * through PropertyNode for name or XPath lookup. Open, Clear, AddRaster, RemoveRaster and
 * SelectRaster set the index. The doVariablesExist flag follows whether any $(Name) text is
 * present: a full rescan after Open, SetRasterXml and ResolveVariables, and only a switch to true
 * when a property value with a variable is written.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// Loading, raster selection and property access of RPDefDocument. An RPDef is
	/// &lt;RPDef&gt;&lt;RasterGroup&gt; holding the group properties (one element each, named after
	/// the property) and one &lt;Raster&gt; element per raster with its own properties. Variables are
	/// written $(Name).
	/// </summary>
	public partial class RPDefDocument
	{
		private const string RasterNodeName = "Raster";
		/// <summary>
		/// A variable is "$(" plus one or more characters other than ")" plus ")"; "$()" does not
		/// match.
		/// </summary>
		private static readonly Regex VariablePattern = new Regex(@"\$\((?<name>[^)]+)\)");

		/// <summary>
		/// Creates an empty RPDef document with the document level selected.
		/// </summary>
		public RPDefDocument()
		{
			myStatus = new Status();
			myRPDefXADefFilePath = "";
			Clear();
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool Open(string rpDefXml)
		{
			myStatus.Clear(GetType().ToString() + ".Open");
			XmlDocument dom = new XmlDocument();
			dom.XmlResolver = null;
			// No status is passed here; the ID is chosen below instead: input starting with "<" is
			// reported as invalid XML, anything else (such as a path) as a missing file.
			if (!XmlUtility.LoadXml(rpDefXml, dom, null))
			{
				bool isText = rpDefXml != null && rpDefXml.Trim().StartsWith("<");
				myStatus.Append((long)(isText ? StatusID.XmlNotValid : StatusID.XmlFileNotFound), "The RPDef could not be loaded.", "", rpDefXml);
				return false;
			}
			if (dom.SelectSingleNode(RasterGroupXPath) == null)
			{
				myStatus.Append((long)StatusID.XmlNodeNotFound, "The RPDef has no raster group.", "", RasterGroupXPath);
				return false;
			}
			// The DOM is replaced only after both checks, so a failed Open keeps the previous
			// document.
			myRasterXmlDom = dom;
			// Opening always returns to the document level.
			mySelRasterIndex = 0;
			doVariablesExist = VariablePattern.IsMatch(dom.OuterXml);
			return true;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool Clear()
		{
			myRasterXmlDom = new XmlDocument();
			myRasterXmlDom.LoadXml("<RPDef><RasterGroup/></RPDef>");
			mySelRasterIndex = 0;
			doVariablesExist = false;
			return true;
		}

		/// <summary>
		/// Appends a raster with the default properties (id = its number, enabled) and selects it.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool AddRaster()
		{
			XmlNode group = XmlUtility.SelectNode(myRasterXmlDom, RasterGroupXPath, myStatus);
			if (group == null)
				return false;
			// The new raster's number is the count plus one, used both as its id and as the new
			// selection: with two rasters it gets id "3" and selection 3.
			long number = GetRasterCountImpl() + 1;
			XmlElement raster = myRasterXmlDom.CreateElement(RasterNodeName);
			foreach (string name in new string[] { RasterProperty.Id, RasterProperty.Description, RasterProperty.Source,
				RasterProperty.Enabled, RasterProperty.PixelSize, RasterProperty.MinPixelSize, RasterProperty.MaxPixelSize,
				RasterProperty.FormatName, RasterProperty.SkipGroupProcess, ProcessChainNodeName, FormatInfoNodePrefix })
			{
				raster.AppendChild(myRasterXmlDom.CreateElement(name));
			}
			// The element indexer finds the first child of that name, which exists because all
			// names were just appended.
			raster[RasterProperty.Id].InnerText = number.ToString();
			raster[RasterProperty.Enabled].InnerText = "true";
			raster[RasterProperty.SkipGroupProcess].InnerText = "false";
			group.AppendChild(raster);
			mySelRasterIndex = number;
			return true;
		}

		/// <summary>
		/// Removes the selected raster; the document level is selected afterwards.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool RemoveRaster()
		{
			XmlNode raster = SelectedRasterNode();
			if (raster == null)
				return false;
			raster.ParentNode.RemoveChild(raster);
			// The document level is selected whatever raster was removed.
			mySelRasterIndex = 0;
			return true;
		}

		/// <summary>
		/// Replaces the selected raster by the given &lt;Raster&gt; element, or sets its content when
		/// the XML has another root.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool SetRasterXml(string rasterXml)
		{
			XmlNode raster = SelectedRasterNode();
			if (raster == null)
				return false;
			XmlDocument source = new XmlDocument();
			if (!XmlUtility.LoadXml(rasterXml, source, myStatus))
				return false;
			// A Raster root replaces the whole element; any other root becomes the raster's only
			// child, so "<Source>a.tif</Source>" leaves just that child in the raster.
			if (source.DocumentElement.Name == RasterNodeName)
				raster.ParentNode.ReplaceChild(myRasterXmlDom.ImportNode(source.DocumentElement, true), raster);
			else
				raster.InnerXml = source.DocumentElement.OuterXml;
			// The content may have gained or lost variables, so the flag is recomputed from the
			// whole document.
			doVariablesExist = VariablePattern.IsMatch(myRasterXmlDom.OuterXml);
			return true;
		}

		virtual public string GetRasterXml()
		{
			XmlNode raster = SelectedRasterNode();
			return (raster == null) ? "" : raster.OuterXml;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool SelectRaster(string rasterId)
		{
			XmlNodeList rasters = myRasterXmlDom.SelectNodes(RastersXPath);
			for (int index = 0; index < rasters.Count; index++)
			{
				XmlNode idNode = rasters[index].SelectSingleNode(RasterProperty.Id);
				// Only the node text is trimmed, and the comparison is case-sensitive; the index
				// is stored plus one because 0 stands for the group.
				if (idNode != null && idNode.InnerText.Trim() == rasterId)
				{
					mySelRasterIndex = index + 1;
					return true;
				}
			}
			myStatus.Append((long)StatusID.XmlNodeNotFound, "No raster has the given id.", "", rasterId);
			return false;
		}

		/// <summary>
		/// Sets a property of the selected level; the name is an element name or an XPath (starting
		/// with "/") taken from the selected level. A missing element is added.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool SetProperty(string name, string value)
		{
			XmlNode node = PropertyNode(name, true);
			if (node == null)
				return false;
			// A null value is stored as an empty element.
			node.InnerText = (value == null) ? "" : value;
			// The flag is only raised here, never lowered, even when a value with a variable is
			// overwritten.
			if (value != null && VariablePattern.IsMatch(value))
				doVariablesExist = true;
			return true;
		}

		virtual public string GetProperty(string name)
		{
			XmlNode node = PropertyNode(name, false);
			return (node == null) ? "" : node.InnerText;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool SetPropertyXml(string name, string value)
		{
			XmlNode node = PropertyNode(name, true);
			if (node == null)
				return false;
			try
			{
				// The InnerXml setter throws XmlException on a malformed fragment; that is turned
				// into a status message and false, while the element created by PropertyNode
				// remains.
				node.InnerXml = (value == null) ? "" : value;
			}
			catch (XmlException ex)
			{
				myStatus.Append((long)StatusID.XmlNotValid, "The property XML is not valid.", "", name + ": " + ex.Message);
				return false;
			}
			if (value != null && VariablePattern.IsMatch(value))
				doVariablesExist = true;
			return true;
		}

		virtual public string GetPropertyXml(string name)
		{
			XmlNode node = PropertyNode(name, false);
			return (node == null) ? "" : node.InnerXml;
		}

		virtual public string GetFootprint()
		{
			// Footprint and seamline are always read from the raster group, whatever level is
			// selected.
			return GetGroupChildXml(FootprintNodeName);
		}

		virtual public string GetSeamline()
		{
			return GetGroupChildXml(SeamlineNodeName);
		}

		virtual public string GetMetadata()
		{
			// Metadata, unlike footprint and seamline, is read from the selected level.
			XmlNode node = SelectedNode() == null ? null : SelectedNode().SelectSingleNode(MetadataNodeName);
			return (node == null) ? "" : node.InnerXml;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool SetMetadata(string metadataXml)
		{
			XmlNode level = SelectedNode();
			if (level == null)
				return false;
			return XmlUtility.SetInnerXml(level, MetadataNodeName, metadataXml, true, myStatus);
		}

		/// <summary>
		/// Sets the given name/value pairs in the FormatInfo element of the selected level.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool UpdateFormatInfo(Hashtable formatInfoProperties)
		{
			// Each key becomes a child of this node, written as the path "node/key" with its value
			// as text.
			return UpdateTable(FormatInfoNodePrefix, formatInfoProperties);
		}

		/// <summary>
		/// Returns a copy of the process chain of the selected level (an empty chain if it has none).
		/// </summary>
		virtual public IProcessChainDocument GetProcessChain()
		{
			ProcessChainDocument chain = new ProcessChainDocument();
			XmlNode level = SelectedNode();
			XmlNode chainNode = (level == null) ? null : level.SelectSingleNode(ProcessChainNodeName);
			// The copy is opened from the element's outer XML, so it only loads when that root
			// carries the process chain name; otherwise null is returned with the chain's status.
			// Edits to the copy reach this document only through SetProcessChain.
			if (chainNode != null && !chain.Open(chainNode.OuterXml))
			{
				myStatus.Append(chain.GetStatus());
				return null;
			}
			return chain;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool SetProcessChain(IProcessChainDocument pChainDoc)
		{
			XmlNode level = SelectedNode();
			if (level == null || pChainDoc == null)
				return false;
			XmlDocument chainDom = new XmlDocument();
			// The chain's string form is parsed and only its root's inner XML is written into the
			// level's chain element.
			if (!XmlUtility.LoadXml(pChainDoc.ToString(), chainDom, myStatus))
				return false;
			return XmlUtility.SetInnerXml(level, ProcessChainNodeName, chainDom.DocumentElement.InnerXml, true, myStatus);
		}

		/// <summary>
		/// Returns the validator options of the document (name/value, names not case-sensitive).
		/// </summary>
		virtual public Hashtable GetValidatorOptions()
		{
			// Always read from the group level, whatever is selected; an empty table is returned
			// when the element is absent.
			XmlNode group = myRasterXmlDom.SelectSingleNode(RasterGroupXPath);
			if (group == null || group.SelectSingleNode(ValidatorOptionsNodeName) == null)
				return StringUtility.CreateHashtable();
			return XmlUtility.GetNodeValuesAsTable(group, ValidatorOptionsNodeName, myStatus);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool UpdateValidatorOptions(Hashtable validatorOptions)
		{
			long selected = mySelRasterIndex;
			// Switches to the group level for UpdateTable and restores the previous selection
			// afterwards, whether it succeeded or not.
			mySelRasterIndex = 0;
			bool ok = UpdateTable(ValidatorOptionsPrefix, validatorOptions);
			mySelRasterIndex = selected;
			return ok;
		}

		/// <summary>
		/// Replaces each $(Name) whose name is in the table by its value, in all text and attributes.
		/// </summary>
		/// <returns>true if at least one variable was resolved.</returns>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		virtual public bool ResolveVariables(Hashtable variables)
		{
			if (variables == null)
				return false;
			// Keys are copied by their string form into a new table, so non-string keys can match
			// variable names.
			Hashtable table = StringUtility.CreateHashtable();
			foreach (DictionaryEntry entry in variables)
				table[entry.Key.ToString()] = entry.Value;
			int resolved = 0;
			MatchEvaluator evaluator = delegate (Match match)
			{
				string name = match.Groups["name"].Value;
				// Unknown names are left as written, keeping the $(...) text.
				if (!table.Contains(name))
					return match.Value;
				resolved++;
				return StringUtility.ToString(table[name], "");
			};
			// Visits every text node and every attribute in the document.
			foreach (XmlNode node in myRasterXmlDom.SelectNodes("//text() | //@*"))
			{
				// A cheap substring test skips the regex for values without "$(".
				if (node.Value != null && node.Value.IndexOf("$(", StringComparison.Ordinal) >= 0)
					node.Value = VariablePattern.Replace(node.Value, evaluator);
			}
			// Example: with {A=1} and a document holding $(A) and $(B), $(A) becomes 1, $(B)
			// remains, the status notes it and true is returned.
			doVariablesExist = VariablePattern.IsMatch(myRasterXmlDom.OuterXml);
			if (doVariablesExist)
				myStatus.Append((long)StatusID.UnresolvedVariables, "Some variables are not resolved.", "", "");
			return resolved > 0;
		}

		public override string ToString()
		{
			return myRasterXmlDom.OuterXml;
		}

		/// <summary>
		/// Writes a polygon as GML: ringStarts holds the index of the first vertex of each ring
		/// (the first ring is the exterior, the others interior), vertices the flat x, y, z values
		/// (z is not written).
		/// </summary>
		public static string CreatePolygonGml(Array ringStarts, Array vertices, string gid)
		{
			const string gmlNamespace = "http://www.opengis.net/gml";
			XmlDocument doc = new XmlDocument();
			XmlElement polygon = doc.CreateElement("gml", "Polygon", gmlNamespace);
			polygon.SetAttribute("gid", gid);
			doc.AppendChild(polygon);
			// Vertices are flat triplets, so 12 values give 4 vertices; a trailing incomplete
			// triplet is dropped.
			int vertexCount = vertices.Length / 3;
			// A null or empty ringStarts means a single ring starting at vertex 0.
			int ringCount = (ringStarts == null || ringStarts.Length == 0) ? 1 : ringStarts.Length;
			for (int ring = 0; ring < ringCount; ring++)
			{
				int first = (ringStarts == null || ringStarts.Length == 0) ? 0 : Convert.ToInt32(ringStarts.GetValue(ring));
				// A ring ends where the next begins, the last at the vertex count: with {0, 4} and
				// 8 vertices, exterior is 0..3 and interior 4..7.
				int end = (ring + 1 < ringCount) ? Convert.ToInt32(ringStarts.GetValue(ring + 1)) : vertexCount;
				XmlElement boundary = doc.CreateElement("gml", (ring == 0) ? "exterior" : "interior", gmlNamespace);
				XmlElement linearRing = doc.CreateElement("gml", "LinearRing", gmlNamespace);
				boundary.AppendChild(linearRing);
				polygon.AppendChild(boundary);
				for (int vertex = first; vertex < end; vertex++)
				{
					XmlElement pos = doc.CreateElement("gml", "pos", gmlNamespace);
					// Writes x and y separated by a space; the z value at index 3v+2 is skipped.
					pos.InnerText = StringUtility.ToStringInEnglishLocale(StringUtility.ToDouble(vertices.GetValue(3 * vertex), 0), "0") + " "
						+ StringUtility.ToStringInEnglishLocale(StringUtility.ToDouble(vertices.GetValue(3 * vertex + 1), 0), "0");
					linearRing.AppendChild(pos);
				}
			}
			return doc.OuterXml;
		}

		#region Private helpers
		private long GetRasterCountImpl()
		{
			return myRasterXmlDom.SelectNodes(RastersXPath).Count;
		}

		/// <summary>
		/// The RasterGroup element for the document level, else the selected Raster element.
		/// </summary>
		private XmlNode SelectedNode()
		{
			// Index 0 is the document level, answered by the RasterGroup.
			if (mySelRasterIndex == 0)
				return XmlUtility.SelectNode(myRasterXmlDom, RasterGroupXPath, myStatus);
			return SelectedRasterNode();
		}

		private XmlNode SelectedRasterNode()
		{
			XmlNodeList rasters = myRasterXmlDom.SelectNodes(RastersXPath);
			// Valid raster selections are 1 to the count; the message shows the zero-based
			// position.
			if (mySelRasterIndex < 1 || mySelRasterIndex > rasters.Count)
			{
				myStatus.Append((long)StatusID.XmlNodeNotFound, "No raster is selected.", "", (mySelRasterIndex - 1).ToString());
				return null;
			}
			return rasters[(int)(mySelRasterIndex - 1)];
		}

		private XmlNode PropertyNode(string name, bool create)
		{
			XmlNode level = SelectedNode();
			if (level == null || name == null || name.Trim().Length == 0)
				return null;
			// A name starting with "//" gets a leading "." so the search stays under the selected
			// level: "//Source" becomes ".//Source".
			XmlNode node = XmlUtility.SelectNode(level, name.StartsWith("//") ? "." + name : name, null);
			if (node == null && create)
			{
				// For creation the leading slashes are stripped so the path is taken relative to
				// the level: "/Metadata/X" becomes "Metadata/X".
				string path = name.StartsWith("/") ? name.TrimStart('/') : name;
				if (XmlUtility.SetNodeText(level, path, "", true, myStatus))
					node = level.SelectSingleNode(path);
			}
			return node;
		}

		private string GetGroupChildXml(string childName)
		{
			XmlNode node = myRasterXmlDom.SelectSingleNode(RasterGroupXPath + "/" + childName);
			return (node == null) ? "" : node.InnerXml;
		}

		private bool UpdateTable(string nodeName, Hashtable values)
		{
			XmlNode level = SelectedNode();
			if (level == null || values == null)
				return false;
			foreach (DictionaryEntry entry in values)
			{
				// Stops at the first key that fails; keys written before it stay, and Hashtable
				// order is not defined.
				if (!XmlUtility.SetNodeText(level, nodeName + "/" + entry.Key, StringUtility.ToString(entry.Value, ""), true, myStatus))
					return false;
			}
			return true;
		}
		#endregion
	}
}
