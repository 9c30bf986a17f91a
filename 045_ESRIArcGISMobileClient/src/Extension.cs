using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Xml.Schema;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Base for application extensions, project extensions and tasks. It carries the name,
    /// description and icon shown in the lists, the initialization calls made by the owning
    /// application or project, and the XML and JSON persistence of the name and description.
    /// </summary>
    public abstract class Extension : IDynamicXmlSerializable
    {
        private string _assemblyQualifiedName;

        protected Extension()
        {
        }

        public string Name { get; set; }

        public string Description { get; set; }

        public Bitmap LargeIcon { get; set; }

        public Bitmap SmallIcon { get; set; }

        public string AssemblyQualifiedName
        {
            get
            {
                if (string.IsNullOrEmpty(_assemblyQualifiedName))
                {
                    _assemblyQualifiedName = GetType().AssemblyQualifiedName;
                }
                return _assemblyQualifiedName;
            }
            set { _assemblyQualifiedName = value; }
        }

        /// <summary>
        /// Called when the owner (application or project) starts using the extension.
        /// </summary>
        protected internal virtual void Initialize()
        {
        }

        /// <summary>
        /// Called once every extension of the owner has been initialized.
        /// </summary>
        protected internal virtual void OnOwnerInitialized()
        {
        }

        /// <summary>
        /// Called when the owner stops using the extension.
        /// </summary>
        protected internal virtual void Uninitialize()
        {
        }

        public override string ToString()
        {
            return Name ?? GetType().Name;
        }

        #region IXmlSerializable Members

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            string name = reader.GetAttribute("name");
            if (name != null)
            {
                Name = name;
            }
            string description = reader.GetAttribute("description");
            if (description != null)
            {
                Description = description;
            }
            reader.Skip();
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            if (Name != null)
            {
                writer.WriteAttributeString("name", Name);
            }
            if (Description != null)
            {
                writer.WriteAttributeString("description", Description);
            }
        }

        #endregion

        #region IJsonSerializer Members

        public virtual void ReadJson(IDictionary<string, object> readData)
        {
            object value;
            if (readData.TryGetValue("name", out value) && value != null)
            {
                Name = value.ToString();
            }
            if (readData.TryGetValue("description", out value) && value != null)
            {
                Description = value.ToString();
            }
        }

        public virtual void WriteJson(IDictionary<string, object> writeData)
        {
            writeData["assemblyQualifiedName"] = AssemblyQualifiedName;
            if (Name != null)
            {
                writeData["name"] = Name;
            }
            if (Description != null)
            {
                writeData["description"] = Description;
            }
        }

        #endregion
    }
}
