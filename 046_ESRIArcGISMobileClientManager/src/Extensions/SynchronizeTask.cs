/*
 * Binds the page to one client synchronize task, creating a default one when none is given. The
 * name, the description, and XML and JSON reading and writing all go straight to that task rather
 * than through the base's type-based handling, so the task's own format is used.
 */
using System.Collections.Generic;
using System.Xml;
using ClientSynchronizeTask = ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// Editor of the client's synchronize task in a project: it shows the task's settings and
    /// reads and writes the task with the project.
    /// </summary>
    public class SynchronizeTask : ExtensionPropertyEditor
    {
        private readonly ClientSynchronizeTask m_synchronizeTask;

        public SynchronizeTask(ClientSynchronizeTask synchronizeTask)
        {
            // A null argument yields a fresh default task, so m_synchronizeTask is never null and
            // the members below need no check.
            m_synchronizeTask = synchronizeTask ?? new ClientSynchronizeTask();
            // Assigning CurrentTask fills the base's property list with this task's settings.
            CurrentTask = m_synchronizeTask;
        }

        public override string DisplayName
        {
            get { return m_synchronizeTask.Name; }
            set { m_synchronizeTask.Name = value; }
        }

        public override string Description
        {
            get { return m_synchronizeTask.Description; }
            set { m_synchronizeTask.Description = value; }
        }

        public override void ReadXml(XmlReader reader)
        {
            m_synchronizeTask.ReadXml(reader);
        }

        public override void WriteXml(XmlWriter writer)
        {
            m_synchronizeTask.WriteXml(writer);
        }

        public override void ReadJson(IDictionary<string, object> readData)
        {
            m_synchronizeTask.ReadJson(readData);
        }

        public override void WriteJson(IDictionary<string, object> writeData)
        {
            m_synchronizeTask.WriteJson(writeData);
        }
    }
}
