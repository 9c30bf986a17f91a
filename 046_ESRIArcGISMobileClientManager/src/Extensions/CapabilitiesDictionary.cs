using System;
using System.Collections.Generic;
using System.Xml;
using ESRI.ArcGIS.Mobile.Client;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// The capabilities (project extensions) the manager knows, keyed by formatted
    /// assembly-qualified type name; Path is the folder their assemblies are loaded from. A
    /// capability is made from its name, or from its saved state (XML or JSON). A client
    /// extension that is not itself a project extension is shown in a property editor.
    /// </summary>
    public sealed class CapabilitiesDictionary : Dictionary<string, ExtensionType>
    {
        private static readonly CapabilitiesDictionary m_Instance = new CapabilitiesDictionary();

        public static CapabilitiesDictionary Instance
        {
            get { return m_Instance; }
        }

        public string Path { get; set; }

        public IProjectExtension GetProjectDocumentItem(string assemblyQualifiedname)
        {
            ExtensionType extType = Find(assemblyQualifiedname);
            if (extType == null)
                return null;
            return Wrap(Activator.CreateInstance(extType.ObjectType));
        }

        internal IProjectExtension GetProjectDocumentItem(string assemblyQualifiedname, XmlReader reader)
        {
            ExtensionType extType = Find(assemblyQualifiedname);
            if (extType == null)
                return null;
            object instance = Activator.CreateInstance(extType.ObjectType);
            ((System.Xml.Serialization.IXmlSerializable)instance).ReadXml(reader);
            return Wrap(instance);
        }

        internal IProjectExtension GetProjectDocumentItem(string assemblyQualifiedname, IDictionary<string, object> readData)
        {
            ExtensionType extType = Find(assemblyQualifiedname);
            if (extType == null)
                return null;
            object instance = Activator.CreateInstance(extType.ObjectType);
            ((IJsonSerializer)instance).ReadJson(readData);
            return Wrap(instance);
        }

        private ExtensionType Find(string assemblyQualifiedname)
        {
            if (string.IsNullOrEmpty(assemblyQualifiedname))
                return null;
            string toFormat = Utility.FormatAssemblyQualifiedString(assemblyQualifiedname);
            ExtensionType extType;
            return TryGetValue(toFormat, out extType) ? extType : null;
        }

        private static IProjectExtension Wrap(object instance)
        {
            IProjectExtension extension = instance as IProjectExtension;
            if (extension != null)
                return extension;
            ProjectExtension clientExtension = instance as ProjectExtension;
            if (clientExtension != null)
                return new ExtensionPropertyEditor() { CurrentTask = clientExtension };
            return null;
        }
    }
}
