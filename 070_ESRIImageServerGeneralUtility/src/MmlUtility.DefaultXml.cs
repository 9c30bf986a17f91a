/*
 * Builds a sample XML instance from an XML schema given either as text or as a file path.
 * CreateDefaultXml reads and compiles the schema, takes its first global element as the root, and
 * passes it to CreateElement. CreateElement recurses through AddParticle for each element's
 * content. Attributes and text get their schema default or fixed value, and required attributes
 * without one get an empty value. Any failure is reported to the optional status and yields an
 * empty string.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Default documents of MmlUtility. An attribute definition (XADef) is an XML schema;
	/// its default document is the instance of its first global element, every element and
	/// attribute holding its default (or fixed) value.</para>
	/// </summary>
	public partial class MmlUtility
	{
		/// <summary>
		/// <para>Creates the default XML document of an attribute definition.</para>
		/// </summary>
		/// <param name="xadXmlOrPath">The definition as XML text, or the path of the definition file.</param>
		/// <param name="status">Status receiving failures; may be null.</param>
		/// <returns>The default XML, or an empty string on failure.</returns>
		public static string CreateDefaultXml(string xadXmlOrPath, IStatus status)
		{
			string source = "MmlUtility.CreateDefaultXml";
			if (xadXmlOrPath == null || xadXmlOrPath.Trim().Length == 0)
			{
				if (status != null)
					status.Append((long)IMmlUtility.StatusID.XadNotFound, "No attribute definition was given.", source, "");
				return string.Empty;
			}
			string text = xadXmlOrPath.Trim();
			// Trimmed text starting with "<" is treated as XML; anything else must be an existing
			// file.
			if (!text.StartsWith("<") && !File.Exists(text))
			{
				if (status != null)
					status.Append((long)IMmlUtility.StatusID.XadNotFound, "The attribute definition file was not found.", source, text);
				return string.Empty;
			}
			try
			{
				XmlSchema schema;
				using (TextReader reader = text.StartsWith("<") ? (TextReader)new StringReader(text) : new StreamReader(text))
				{
					schema = XmlSchema.Read(reader, null);
				}
				XmlSchemaSet schemaSet = new XmlSchemaSet();
				schemaSet.Add(schema);
				// Compiling fills in ElementSchemaType and AttributeUses, which CreateElement
				// reads.
				schemaSet.Compile();
				XmlSchemaElement root = null;
				foreach (XmlSchemaObject item in schema.Items)
				{
					if (item is XmlSchemaElement)
					{
						// The root is taken from the compiled Elements table by the qualified name
						// of the first element item.
						root = (XmlSchemaElement)schema.Elements[((XmlSchemaElement)item).QualifiedName];
						break;
					}
				}
				if (root == null)
					throw new XmlSchemaException("The definition declares no element.");
				XmlDocument doc = new XmlDocument();
				doc.AppendChild(CreateElement(doc, root, 0));
				return doc.OuterXml;
			}
			catch (Exception ex)
			{
				if (status != null)
					status.Append((long)IMmlUtility.StatusID.XadToXmlFailed, "The attribute definition could not be turned into XML.", source, ex.Message);
				return string.Empty;
			}
		}

		private static XmlElement CreateElement(XmlDocument doc, XmlSchemaElement element, int depth)
		{
			XmlElement node = doc.CreateElement(element.QualifiedName.Name, element.QualifiedName.Namespace);
			// Past depth 64 elements are left empty, so a definition in which an element contains
			// itself stops instead of recursing without end.
			if (depth > 64)
				return node;
			XmlSchemaComplexType complexType = element.ElementSchemaType as XmlSchemaComplexType;
			if (complexType == null)
			{
				node.InnerText = DefaultOf(element);
				return node;
			}
			foreach (XmlSchemaAttribute attribute in complexType.AttributeUses.Values)
			{
				// A default value takes precedence over a fixed one; optional attributes with
				// neither are left out.
				string value = attribute.DefaultValue ?? attribute.FixedValue;
				if (value != null || attribute.Use == XmlSchemaUse.Required)
					node.SetAttribute(attribute.QualifiedName.Name, value ?? "");
			}
			// Text-only content has no child particle. For mixed content, the default text is set
			// only when no child element was added.
			if (complexType.ContentType != XmlSchemaContentType.TextOnly)
				AddParticle(doc, node, complexType.ContentTypeParticle, depth);
			if (complexType.ContentType == XmlSchemaContentType.TextOnly
				|| (complexType.ContentType == XmlSchemaContentType.Mixed && !node.HasChildNodes))
				node.InnerText = DefaultOf(element);
			return node;
		}

		private static void AddParticle(XmlDocument doc, XmlElement parent, XmlSchemaParticle particle, int depth)
		{
			if (particle is XmlSchemaElement)
			{
				XmlSchemaElement element = (XmlSchemaElement)particle;
				// Each element is added MinOccurs times, clamped to 1 through 64: minOccurs 0
				// still gives one copy, 3 gives three, and 1000 gives 64.
				int count = (int)Math.Max(1, Math.Min(element.MinOccurs, 64));
				for (int index = 0; index < count; index++)
					parent.AppendChild(CreateElement(doc, element, depth + 1));
			}
			else if (particle is XmlSchemaChoice)
			{
				XmlSchemaChoice choice = (XmlSchemaChoice)particle;
				// Only the first alternative of a choice is built.
				if (choice.Items.Count > 0)
					AddParticle(doc, parent, (XmlSchemaParticle)choice.Items[0], depth);
			}
			else if (particle is XmlSchemaGroupBase)
			{
				// Sequences and other groups add each of their particles in order; items that are
				// not particles are skipped.
				foreach (XmlSchemaObject item in ((XmlSchemaGroupBase)particle).Items)
				{
					if (item is XmlSchemaParticle)
						AddParticle(doc, parent, (XmlSchemaParticle)item, depth);
				}
			}
		}

		private static string DefaultOf(XmlSchemaElement element)
		{
			// An element with neither a default nor a fixed value gets empty text.
			return element.DefaultValue ?? element.FixedValue ?? "";
		}
	}
}
