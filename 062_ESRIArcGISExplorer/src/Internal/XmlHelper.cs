namespace ESRI.ArcGISExplorer.Internal
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    
    /// <summary>
    /// Provides helper methods for conversion to and from Xml.
    /// </summary>
    /// <exclude />
    [InternalUseOnly]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
    public partial class XmlHelper
    {
        /// <summary>
        /// The constructor is private and every member is static, so the class is never
        /// instantiated from outside.
        /// </summary>
        private XmlHelper()
        {
        }

        /// <summary>
        /// Returns the Xml formatted string for the specified object. 
        /// The object graph provided should not have cyclical references.
        /// </summary>
        /// <param name="o">The object.</param>
        /// <returns>
        /// An Xml string for the specified object.
        /// </returns>
        public static string ToXml(object o)
        {
            CultureInfo ci;
            CultureInfo culture;
            CultureInfo uiculture;
            StringWriter writer;

            XmlSerializer ser;
            string result;
  
            ci = null;
            ser = null;
            result = null;
            writer = null;

            // This check runs before the thread cultures are changed, so a null argument leaves
            // them untouched.
            if (o == null)
                throw new ArgumentNullException();

            // Both cultures are saved so that the finally block can put them back even if
            // Serialize throws.
            culture = Thread.CurrentThread.CurrentCulture;
            uiculture = Thread.CurrentThread.CurrentUICulture;          

            ci = null;
            // The thread is pinned to en-US with '.' for decimals and ',' for groups while
            // serializing. Any culture-dependent formatting done during serialization then writes
            // 1,234.5 rather than a local form such as 1.234,5.
            ci = new CultureInfo("en-US");
            ci.NumberFormat.NumberDecimalSeparator = ".";
            ci.NumberFormat.NumberGroupSeparator = ",";

            // This only changes the calling thread. It has to be undone in finally, or the thread
            // keeps en-US afterwards.
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;

            try
            {
                // The serializer is built from the runtime type rather than object, so the members
                // of a derived type are written and its class name becomes the root element.
                ser = new XmlSerializer(o.GetType());
                result = null;
                using (writer = new StringWriter())
                {
                    ser.Serialize(writer, o);
                    // StringWriter reports UTF-16, so the XML declaration in the result names
                    // utf-16 as the encoding.
                    result = writer.ToString();
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiculture;
            }

            return result;
        }   
        
        /// <summary>
        /// Returns an object from an Xml formatted string. 
        /// </summary>
        /// <param name="xml">The Xml string.</param>
        /// <returns>
        /// An object of specified type from the Xml string.
        /// </returns>
        public static T FromXml<T>(string xml)
        {
            StringReader sr;
            XmlSerializer ser = null;

            sr = null;
            // Unlike ToXml, this does not pin the thread culture. An empty string gets past this
            // check and fails inside Deserialize.
            if (xml == null)
                throw new ArgumentNullException();
            
            ser = new XmlSerializer(typeof(T));
            
            // If the root element does not match T, Deserialize throws InvalidOperationException.
            // The reader is disposed either way.
            using (sr = new StringReader(xml))
                return (T)ser.Deserialize(sr);
        }

        /// <summary>
        /// Returns an Xml schema for the specified type.
        /// </summary>
        /// <param name="schemaSet">The Xml schema set.</param>
        /// <param name="schemaFilename">The schema filename</param>
        /// <param name="typeName">Name of the type.</param>
        /// <returns>
        /// An xml schema for the specified type.
        /// </returns>
        public static XmlQualifiedName GetXmlSchema(XmlSchemaSet schemaSet, string schemaFilename, string typeName)
        {
            XmlSchemaInclude include;
            XmlSchema schema = null;

            include = null;

            Environment.Init();
            schema = new XmlSchema();
            include = new XmlSchemaInclude();
            // The schema is only a wrapper that includes SchemaFolder\<schemaFilename>.xsd.
            // schemaFilename is given without its extension, so "Map" becomes Map.xsd.
            string location = Path.Combine(Environment.SchemaFolder, schemaFilename + ".xsd");
            include.SchemaLocation = location;
            schema.Includes.Add(include);
            schemaSet.Add(schema);

            // The returned name carries no namespace, only typeName.
            return new XmlQualifiedName(typeName);
        }

        /// <summary>
        /// Gets an Xml attribute of type bool.
        /// </summary>
        /// <param name="xmlNode">The Xml Node.</param>
        /// <param name="attrName">Name of the Xml attribute.</param>
        /// <param name="defaultValue">The default value if the attribute does not exist,  is malformed or the result could not be parsed into the required type.</param>
        /// <param name="errors">An error collection for any Xml parsing errors</param>
        /// <returns>
        /// The bool value of the specified attribute.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetAttributeBool(System.Xml.XmlNode xmlNode, string attrName, [MarshalAs(UnmanagedType.U1)] bool defaultValue, Collection<string> errors)
        {
            System.Xml.XmlNode attr = null;
            bool b, result;

            attr = null;
            result = defaultValue;

            // xmlNode must be an element, because Attributes is null for other node kinds. The
            // attribute name is matched case-sensitively.
            attr = xmlNode.Attributes.GetNamedItem(attrName);
            if (attr != null)
            {
                // bool.TryParse accepts only "true" or "false" in any letter case, with optional
                // surrounding whitespace. "1" or "yes" count as failures and are reported in
                // errors when a collection is given.
                b = bool.TryParse(attr.Value, out result);
                if (!b)
                    result = defaultValue;
                if (!b && errors != null)
                    errors.Add("Failed to parse attribute " + attrName + " on tag " + xmlNode.Name + " as a boolean.");
            }

            return result;
        }

        /// <summary>
        /// Gets an Xml attribute of type bool.
        /// </summary>
        /// <param name="xmlNode">The Xml Node.</param>
        /// <param name="attrName">Name of the Xml attribute.</param>
        /// <param name="defaultValue">The default value if the attribute does not exist,  is malformed or the result could not be parsed into the required type.</param>
        /// <returns>
        /// The bool value of the specified attribute.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetAttributeBool(System.Xml.XmlNode xmlNode, string attrName, [MarshalAs(UnmanagedType.U1)] bool defaultValue)
        {
            bool result = GetAttributeBool(xmlNode, attrName, defaultValue, null);
            return result;          
        }

        /// <summary>
        /// Gets an Xml attribute of type string.
        /// </summary>
        /// <param name="xmlNode">The Xml Node.</param>
        /// <param name="attrName">Name of the Xml attribute.</param>
        /// <param name="defaultValue">The default value if the attribute does not exist</param>
        /// <returns>
        /// The string value of the specified attribute.
        /// </returns>
        public static string GetAttributeString(System.Xml.XmlNode xmlNode, string attrName, string defaultValue)
        {
            System.Xml.XmlNode attr;
            string result = null;

            attr = null;
            result = defaultValue;

            // If the attribute is present but empty, this returns "" and not defaultValue.
            attr = xmlNode.Attributes.GetNamedItem(attrName);
            if (attr != null)
                result = attr.Value;

            return result;
        }

        /// <summary>
        /// Gets an Xml attribute of type int.
        /// </summary>
        /// <param name="xmlNode">The Xml Node.</param>
        /// <param name="attrName">Name of the Xml attribute.</param>
        /// <param name="defaultValue">The default value if the attribute does not exist,  is malformed or the result could not be parsed into the required type.</param>
        /// <param name="errors">An error collection for any Xml parsing errors</param>
        /// <returns>
        /// The integer value of the specified attribute.
        /// </returns>
        public static int GetAttributeInt(System.Xml.XmlNode xmlNode, string attrName, int defaultValue, Collection<string> errors)
        {
            System.Xml.XmlNode attr = null;
            int result;
            bool b;

            attr = null;
            result = defaultValue;

            attr = xmlNode.Attributes.GetNamedItem(attrName);
            if (attr != null)
            {
                // int.TryParse uses the current culture's integer rules. " -7 " parses, while
                // "4.0", "0x10" or anything outside the Int32 range fail.
                b = int.TryParse(attr.Value, out result);
                if (!b)
                    result = defaultValue;
                if (!b && errors != null)
                    errors.Add("Failed to parse attribute " + attrName + " on tag " + xmlNode.Name + " as an integer.");
            }

            return result;
        }

        /// <summary>
        /// Gets an Xml attribute of type int.
        /// </summary>
        /// <param name="xmlNode">The Xml Node.</param>
        /// <param name="attrName">Name of the Xml attribute.</param>
        /// <param name="defaultValue">The default value if the attribute does not exist,  is malformed or the result could not be parsed into the required type.</param>
        /// <returns>
        /// The integer value of the specified attribute.
        /// </returns>
        public static int GetAttributeInt(System.Xml.XmlNode xmlNode, string attrName, int defaultValue)
        {
            int result = GetAttributeInt(xmlNode, attrName, defaultValue, null);
            return result;
        }

        /// <summary>
        /// Creates an Xml attribute for an enum.
        /// </summary>
        /// <param name="xmlNode">The Xml Node.</param>
        /// <param name="attrName">Name of the attribute.</param>
        /// <param name="value">The value.</param>
        public static void CreateAttribute(System.Xml.XmlNode xmlNode, string attrName, System.Enum value)
        {
            System.Xml.XmlAttribute attr = null;
            attr = xmlNode.OwnerDocument.CreateAttribute(attrName);
            // Enum.ToString writes the member name, such as "Red". A combination of flags is
            // written as a comma list, such as "Read, Write", and an undefined value is written as
            // its number.
            attr.Value = value.ToString();
            // Append replaces an existing attribute with the same name, so calling this twice
            // leaves one attribute holding the last value.
            xmlNode.Attributes.Append(attr);
        }

        /// <summary>
        /// Creates an Xml attribute for an int.
        /// </summary>
        /// <param name="xmlNode">The Xml Node.</param>
        /// <param name="attrName">Name of the attribute.</param>
        /// <param name="value">The value.</param>
        public static void CreateAttribute(System.Xml.XmlNode xmlNode, string attrName, int value)
        {
            System.Xml.XmlAttribute attr = null;
            attr = xmlNode.OwnerDocument.CreateAttribute(attrName);
            attr.Value = value.ToString();
            xmlNode.Attributes.Append(attr);
        }

        /// <summary>
        /// Creates an Xml attribute for a string.
        /// </summary>
        /// <param name="xmlNode">The Xml Node.</param>
        /// <param name="attrName">Name of the attribute.</param>
        /// <param name="value">The value.</param>
        public static void CreateAttribute(System.Xml.XmlNode xmlNode, string attrName, string value)
        {
            System.Xml.XmlAttribute attr = null;
            // A null or empty value writes no attribute at all. A later GetAttributeString then
            // returns its default rather than "".
            if ((value == null) || (value.Length == 0))
                return;

            attr = xmlNode.OwnerDocument.CreateAttribute(attrName);
            attr.Value = value.ToString();
            xmlNode.Attributes.Append(attr);
        }

        /// <summary>
        /// Creates an Xml attribute for a bool.
        /// </summary>
        /// <param name="xmlNode">The Xml Node.</param>
        /// <param name="attrName">Name of the attribute.</param>
        /// <param name="value">The value.</param>
        public static void CreateAttribute(System.Xml.XmlNode xmlNode, string attrName, [MarshalAs(UnmanagedType.U1)] bool value)
        {
            System.Xml.XmlAttribute attr = null;
            attr = xmlNode.OwnerDocument.CreateAttribute(attrName);
            // This writes "True" or "False", which GetAttributeBool reads back because parsing
            // ignores letter case.
            attr.Value = value.ToString();
            xmlNode.Attributes.Append(attr);
        }

        /// <summary>
        /// The type is chosen by name from the XML root. For example, root &lt;Marker&gt; with
        /// namespaceOfObject "Sample.Types" resolves to "Sample.Types.Marker".
        /// </summary>
        internal static object CreateFromXmlStringWithReflection(string xml, string namespaceOfObject)
        {
            XmlReader reader = null;
            StringReader sr = null;
            XPathDocument xpathDocument = null;
            XPathNavigator navigator = null;
            System.Type theType = null;
            System.Collections.Generic.List<object> paramlist = null;
         
            try
            {
                using (sr = new StringReader(xml))
                {
                    reader = XmlReader.Create(sr);
                    xpathDocument = new XPathDocument(reader);
                    navigator = xpathDocument.CreateNavigator();
                    // The first child of the document node is taken as the root. A comment or
                    // processing instruction placed before the root element would be named
                    // instead.
                    navigator.MoveToFirstChild();
                    // Without an assembly name, Type.GetType only looks in the calling assembly
                    // and mscorlib, and returns null when nothing matches.
                    theType = System.Type.GetType(namespaceOfObject + "." + navigator.Name);

                    paramlist = new System.Collections.Generic.List<object>();
                    paramlist.Add(xml);
                    // The type must expose a public static CreateFromXmlString(string), or
                    // InvokeMember throws. The whole original string is passed, not the navigator.
                    return theType.InvokeMember("CreateFromXmlString", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, paramlist.ToArray());
                }
            }
            finally
            {
                if (reader != null)
                    reader.Dispose();
            }
        }
    }
}
