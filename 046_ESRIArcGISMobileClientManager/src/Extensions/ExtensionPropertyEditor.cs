/*
 * Presents any client task or extension object as an editable page: the content is an ItemsControl
 * whose items come from an ExtensionPropertyCollection that is rebuilt each time CurrentTask is
 * assigned. The name, assembly-qualified name and assembly file name come from the edited object's
 * runtime type when one is set, and otherwise fall back to the base page. XML is written with an
 * XmlSerializer for that runtime type and read back through the object's own IXmlSerializable.
 * JSON passes through only when the object implements IJsonSerializer. CurrentTask must be set
 * before reading; otherwise the XML element is skipped.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.Client;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// The page of a client task or client extension that has no page of its own: it lists the
    /// object's configurable properties for editing, and saves and reads the object itself.
    /// </summary>
    public class ExtensionPropertyEditor : ProjectExtensionControl
    {
        private object m_currentTask;
        private readonly ItemsControl m_propertyList = new ItemsControl();

        public ExtensionPropertyEditor()
        {
            // The ItemsControl is the whole visible content, and its items are supplied only by
            // the CurrentTask setter, so the page stays empty until that is set.
            Content = m_propertyList;
        }

        /// <summary>
        /// The client task (Client.Task) or client extension (Client.ProjectExtension) edited.
        /// </summary>
        public object CurrentTask
        {
            get { return m_currentTask; }
            set
            {
                m_currentTask = value;
                // A new collection on every assignment keeps properties of the previous object out
                // of the list; a value that is not a ProjectExtension leaves Task null.
                ExtensionPropertyCollection properties = new ExtensionPropertyCollection();
                properties.Task = value as ProjectExtension;
                m_propertyList.ItemsSource = properties;
                RaisepropertyChangedEvent("CurrentTask");
            }
        }

        public override string DisplayName
        {
            get
            {
                // Order of choice: a name set on the page itself, then the Task's Name, then the
                // runtime type's short name such as "SynchronizeTask"; null when nothing is
                // edited.
                if (base.DisplayName != null)
                    return base.DisplayName;
                Task task = m_currentTask as Task;
                if (task != null)
                    return task.Name;
                return m_currentTask == null ? null : m_currentTask.GetType().Name;
            }
            set { base.DisplayName = value; }
        }

        public override string AssemblyQualifiedName
        {
            get { return m_currentTask == null ? base.AssemblyQualifiedName : m_currentTask.GetType().AssemblyQualifiedName; }
        }

        public override string AssemblyFileName
        {
            // Only the file name is kept; the directory part of Assembly.Location is dropped.
            get { return m_currentTask == null ? base.AssemblyFileName : System.IO.Path.GetFileName(m_currentTask.GetType().Assembly.Location); }
        }

        /// <summary>
        /// Writes the edited object as its own element.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            if (m_currentTask != null)
                new XmlSerializer(m_currentTask.GetType()).Serialize(writer, m_currentTask);
        }

        public override void ReadXml(XmlReader reader)
        {
            // With no object, Skip still moves the reader past the whole element, so reading of
            // the following elements stays in step.
            if (m_currentTask != null)
                ((IXmlSerializable)m_currentTask).ReadXml(reader);
            else
                reader.Skip();
        }

        public override void WriteJson(IDictionary<string, object> writeData)
        {
            // Objects without IJsonSerializer are neither written nor read, and the dictionary is
            // left unchanged.
            IJsonSerializer serializer = m_currentTask as IJsonSerializer;
            if (serializer != null)
                serializer.WriteJson(writeData);
        }

        public override void ReadJson(IDictionary<string, object> readData)
        {
            IJsonSerializer serializer = m_currentTask as IJsonSerializer;
            if (serializer != null)
                serializer.ReadJson(readData);
        }
    }
}
