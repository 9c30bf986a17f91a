using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml;
using ESRI.ArcGIS.Mobile.ClientManager.Controls;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// The extensions of the application: the built-in capability pages (general, fields,
    /// identity, logging), which every project shares, and those loaded from Path. It also holds
    /// the application's map control and its GPS menu setting.
    /// </summary>
    public sealed class ApplicationExtensions : Collection<IProjectExtension>, IGPSSettingMenu
    {
        private static ApplicationExtensions m_instance;
        private readonly List<IProjectExtension> m_builtInExtensions = new List<IProjectExtension>();

        private ApplicationExtensions()
        {
            m_builtInExtensions.Add(new GeneralTabProperties());
            m_builtInExtensions.Add(new FieldsTabProperties());
            m_builtInExtensions.Add(new IdentityTabProperties());
            m_builtInExtensions.Add(new LoggingTabProperties());
            foreach (IProjectExtension extension in m_builtInExtensions)
                Add(extension);
        }

        public static ApplicationExtensions Instance
        {
            get
            {
                if (m_instance == null)
                    m_instance = new ApplicationExtensions();
                return m_instance;
            }
        }

        /// <summary>
        /// The extensions every project has, shared by all projects and not saved with them.
        /// </summary>
        public IList<IProjectExtension> BuiltInExtensions
        {
            get { return m_builtInExtensions; }
        }

        /// <summary>
        /// The folder extension assemblies are loaded from.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// The application's map control.
        /// </summary>
        public MapControl MapControl { get; set; }

        public bool DisableGpsSettings { get; set; }

        internal IProjectExtension GetProjectDocumentItem(string assemblyQualifiedname, XmlReader reader)
        {
            IProjectExtension extension = Create(assemblyQualifiedname);
            if (extension != null)
                extension.ReadXml(reader);
            return extension;
        }

        internal IProjectExtension GetProjectDocumentItem(string assemblyQualifiedname, IDictionary<string, object> readData)
        {
            IProjectExtension extension = Create(assemblyQualifiedname);
            if (extension != null)
                extension.ReadJson(readData);
            return extension;
        }

        /// <summary>
        /// A new instance of the known extension with that name; null for an unknown name.
        /// </summary>
        private IProjectExtension Create(string assemblyQualifiedname)
        {
            if (string.IsNullOrEmpty(assemblyQualifiedname))
                return null;
            string name = Utility.FormatAssemblyQualifiedString(assemblyQualifiedname);
            foreach (IProjectExtension extension in this)
            {
                if (string.Compare(Utility.FormatAssemblyQualifiedString(extension.AssemblyQualifiedName), name) == 0)
                    return Activator.CreateInstance(extension.GetType()) as IProjectExtension;
            }
            return null;
        }
    }
}
