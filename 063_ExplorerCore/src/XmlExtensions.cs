using System.Xml;

namespace ExplorerCore
{
    internal static class XmlExtensions
    {
        /// <summary>
        /// Requires the node to have an OwnerDocument; an XmlDocument node itself has none.
        /// </summary>
        public static XmlNode AddElement(this XmlNode node, string name)
        {
            return node.AppendChild(node.OwnerDocument.CreateElement(name));
        }

        /// <summary>
        /// Alias for AddAttrib that reads fluently in chained calls.
        /// </summary>
        public static XmlNode WithAttrib(this XmlNode node, string name, string value)
        {
            return AddAttrib(node, name, value);
        }

        public static XmlNode AddAttrib(this XmlNode node, string name, string value)
        {
            Util.CreateAttribute(node, name, value);
            return node;

        }

        public static XmlNode AddAttribIfNotNullOrEmpty(this XmlNode node, string name, string value)
        {
            if (string.IsNullOrEmpty(value))
                return node;

            Util.CreateAttribute(node, name, value);
            return node;
        }

        /// <summary>
        /// Arguments are name/value pairs; an odd count makes the final value index go out of
        /// range.
        /// </summary>
        public static XmlNode WithAttribs(this XmlNode node, params string[] nameValues)
        {
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                AddAttrib(node, nameValues[i], nameValues[i + 1]);
            }
            return node;
        }

        /// <summary>
        /// Returns the attribute value.  If the attribute is not found then it returns ""
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <param name="attrName"></param>
        /// <returns></returns>
        public static string GetAttributeValue(this XmlNode xmlNode, string attrName)
        {
            return GetAttributeValue(xmlNode, attrName, "");
        }

        /// <summary>
        /// Returns the attribute value.  If the attribute is not found then it returns the defaultValue provided
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <param name="attrName"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static string GetAttributeValue(this XmlNode xmlNode, string attrName, string defaultValue)
        {
            string s = defaultValue;

            XmlNode attrNode = xmlNode.Attributes.GetNamedItem(attrName);
            if (attrNode != null)
                s = attrNode.Value;

            return s;
        }

        /// <summary>
        /// Returns the attribute value.  If the attribute is not found then it returns the defaultValue provided
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <param name="attrName"></param>
        /// <returns></returns>
        public static bool GetAttributeValue(this XmlNode xmlNode, string attrName, bool defaultValue)
        {
            bool b = defaultValue;

            XmlNode attrNode = xmlNode.Attributes.GetNamedItem(attrName);
            // If parsing fails, TryParse sets b to false rather than keeping the default.
            if (attrNode != null)
                bool.TryParse(attrNode.Value, out b);

            return b;
        }

        public static int GetAttributeValue(this XmlNode xmlNode, string attrName, int defaultValue)
        {
            int v = defaultValue;

            XmlNode attrNode = xmlNode.Attributes.GetNamedItem(attrName);
            // If parsing fails, TryParse sets v to 0 rather than keeping the default.
            if (attrNode != null)
                int.TryParse(attrNode.Value, out v);

            return v;
        }
    }
}
