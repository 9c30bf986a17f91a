/*
 * A single shared dictionary maps formatted assembly-qualified names to the extension types they
 * describe. Both GetProjectDocumentItem overloads turn such a name into an IProjectExtension, one
 * by creating a fresh instance and the other by deserializing it from XML. Types that implement
 * IProjectExtension are returned as they are. Direct ProjectExtension subclasses are wrapped,
 * field crew logging in its own wrapper and all others in ExtensionPropertyEditor.
 * SignInCapabilityAssemblyName finds the sign-in extension's name on demand and caches it.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Extensions;
using ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging;
using ESRI.ArcGIS.Mobile.Client.Extensions.SignIn;
using System.Xml;
using System.Xml.Serialization;


namespace ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions
{
    public sealed class CapabilitiesDictionary : Dictionary<string, ExtensionType>
    {
        /// <summary>
        /// holds the reference to the instance of <see cref="CapabilitiesDictionary"/>
        /// </summary>
        private static readonly CapabilitiesDictionary m_Instance = new CapabilitiesDictionary();
        /// <summary>
        /// Both lookup methods below read through Instance rather than through this, so they always
        /// consult the shared dictionary.
        /// </summary>
        public static CapabilitiesDictionary Instance
        {
            get
            {
                return m_Instance;
            }
        }

        // Stores the assemblyQualifiedname of Signin capability.
        private static string m_siginAssemblyName;

        internal string SignInCapabilityAssemblyName
        {
            get
            {
                // The result is cached in a static field. If no sign-in extension is registered,
                // the result stays null and the scan repeats on every call. Once a name is found,
                // later changes to the dictionary do not update it.
                if (string.IsNullOrEmpty(m_siginAssemblyName))
                {
                    foreach (ExtensionType et in this.Values)
                    {
                        // The match is on the exact type, so a subclass of SignInExtension is not
                        // picked up.
                        if (et.ObjectType == typeof(SignInExtension))
                        {
                            m_siginAssemblyName = et.AssemblyQualifiedName;
                            break;
                        }
                    }
                }
                return m_siginAssemblyName;
            }
        }

        /// <summary>
        /// Gets the newly created project extension.
        /// </summary>
        /// <param name="assemblyQualifiedname">The assembly qualified name for the project extension.</param>
        /// <returns>The <see cref="IProjectExtension"/> object.</returns>
        public IProjectExtension GetProjectDocumentItem(string assemblyQualifiedname)
        {
            if (string.IsNullOrEmpty(assemblyQualifiedname))
                return null;
            // Lookup uses the form that Utility.FormatAssemblyQualifiedString produces, so the
            // dictionary's keys must be stored in that same form to be found.
            string toFormat = Utility.FormatAssemblyQualifiedString(assemblyQualifiedname);
            if (CapabilitiesDictionary.Instance.ContainsKey(toFormat))
            {
                var extType = CapabilitiesDictionary.Instance[toFormat];
                // GetInterface matches on the interface's simple name, not its full name.
                var interfaceType = extType.ObjectType.GetInterface(typeof(IProjectExtension).Name);
                if (interfaceType != null)
                {
                    object obj = Activator.CreateInstance(extType.ObjectType);
                    return obj as IProjectExtension;
                }
                else if ((extType.ObjectType.BaseType == typeof(ProjectExtension)) &&
                        (extType.ObjectType.IsClass) &&
                        (!extType.ObjectType.IsAbstract))
                {
                    ProjectExtension pe = Activator.CreateInstance(extType.ObjectType) as ProjectExtension;
                    // Field crew logging gets its own wrapper. Every other qualifying
                    // ProjectExtension is hosted in an ExtensionPropertyEditor as its CurrentTask.
                    if (extType.ObjectType == typeof(FieldCrewLoggingExtension))
                    {
                        return new Model.Extensions.FieldCrewLoggingExtension(pe as ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension);
                    }
                    else
                    {
                        return new ExtensionPropertyEditor() { CurrentTask = Activator.CreateInstance(extType.ObjectType) as ProjectExtension };
                    }
                }
            }
            // Null is returned for an empty name, an unregistered name, or a type that fits
            // neither of the two shapes.
            return null;
        }


        /// <summary>
        /// Gets the project extension.
        /// </summary>
        /// <param name="assemblyQualifiedname">The assembly qualifiedname for the project extension.</param>
        /// <param name="reader">The <see cref="XmlReader"/>used to deserialize the project extension.</param>
        /// <returns>The <see cref="IProjectExtension"/> based on the assemblyQualified name.</returns>
        internal IProjectExtension GetProjectDocumentItem(string assemblyQualifiedname, XmlReader reader)
        {
            if (string.IsNullOrEmpty(assemblyQualifiedname))
                return null;
            string toFormat = Utility.FormatAssemblyQualifiedString(assemblyQualifiedname);
            if (CapabilitiesDictionary.Instance.ContainsKey(toFormat))
            {
                var extType = CapabilitiesDictionary.Instance[toFormat];
                var interfaceType = extType.ObjectType.GetInterface(typeof(IProjectExtension).Name);
                // The serializer is built for the concrete registered type, so the reader must
                // stand on XML written for that type. XmlSerializer.Deserialize throws
                // InvalidOperationException when the XML does not match.
                XmlSerializer serializer = new XmlSerializer(extType.ObjectType);
                if (interfaceType != null)
                {
                    object obj = serializer.Deserialize(reader);
                    return obj as IProjectExtension;
                }
                else if ((extType.ObjectType.BaseType == typeof(ProjectExtension)) &&
                        (extType.ObjectType.IsClass) &&
                        (!extType.ObjectType.IsAbstract))
                {
                    // The deserialized object is wrapped under the same rules as in the creating
                    // overload above.
                    object obj = serializer.Deserialize(reader);
                    if (extType.ObjectType == typeof(FieldCrewLoggingExtension))
                    {
                        return new Model.Extensions.FieldCrewLoggingExtension(obj as ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension);
                    }
                    else
                    {
                        return new ExtensionPropertyEditor() { CurrentTask = obj as ProjectExtension };
                    }
                }
            }
            return null;
        }
    }
}
