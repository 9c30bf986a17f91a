/*
 * Keeps a per-project cache of string resources that persists across sessions in Resources.mpcx.
 * ProjectResourceItem is a string-to-string dictionary, and ProjectLocalCacheResources is a lazily
 * loaded singleton that maps project keys to such items. Both write themselves as a flat sequence
 * of item elements, each holding a key and a value, and read that same shape back; in the outer
 * class, each value element wraps a fully serialized ProjectResourceItem. Save writes the
 * singleton back after dropping empty entries, and ResourcesList merges the pairs of all projects
 * into one lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.Diagnostics;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    public class ProjectResourceItem : Dictionary<string, string>, IXmlSerializable
    {
        public string GetKeyFromValue(string value)
        {
            // Matches the value case-insensitively and returns the key of the first match in
            // enumeration order, or null when nothing matches.
            return this.Where(item => string.Compare(item.Value, value, true) == 0).Select(item => item.Key).FirstOrDefault();
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // The empty flag must be read before Read moves past the start element. An empty
            // element has no end tag, so returning early skips the final ReadEndElement.
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();

            if (isEmptyElement)
                return;

            // Read array elements.
            while(reader.NodeType != XmlNodeType.EndElement)
            {
                reader.ReadStartElement("item");
                reader.ReadStartElement("key");
                string key = reader.ReadString();
                reader.ReadEndElement();
                
                reader.ReadStartElement("value");
                string value = reader.ReadString();
                reader.ReadEndElement();

                // Add throws on a duplicate key, so a file that holds the same key twice fails to
                // load.
                this.Add(key, value);
                reader.ReadEndElement();
            }

            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            // Only the item children are written; the enclosing element is written by the caller,
            // such as XmlSerializer.
            foreach (var key in this.Keys)
            {
                writer.WriteStartElement("item");

                writer.WriteStartElement("key");
                writer.WriteString(key);
                writer.WriteEndElement();
                
                writer.WriteStartElement("value");

                string value = this[key];
                writer.WriteString(value);

                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }

        #endregion
    }

    public sealed class ProjectLocalCacheResources : Dictionary<string, ProjectResourceItem>, IXmlSerializable
    {
        private static string m_fileName;
        private static ProjectLocalCacheResources m_instance;

        /// <summary>
        /// The key (project GUID) of the open project's entry; null when no project is open.
        /// </summary>
        public string CurrentProjectKey { get; set; }

        public static ProjectLocalCacheResources Instance
        {
            get 
            {
                // The first access loads from disk. Load creates the instance before checking the
                // file, so a missing or unreadable file still gives an empty cache rather than
                // null.
                if (m_instance == null)
                    Load();
                return m_instance;
            }
        }

        private static void Load()
        {
            m_fileName = Path.Combine(Utility.ResourceFileLocation, "Resources.mpcx");

            m_instance = new ProjectLocalCacheResources();

            // maintain single instance for any session.
            if (!File.Exists(m_fileName))
                return;

            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(ProjectLocalCacheResources));
                using (FileStream fs = new FileStream(m_fileName, FileMode.Open))
                {
                    var resources = xmlSerializer.Deserialize(fs) as ProjectLocalCacheResources;
                    // Entries are copied from the deserialized object into m_instance. If
                    // deserialization fails, the exception is only logged as a warning.
                    foreach (string key in resources.Keys)
                    {
                        m_instance.Add(key, resources[key]);
                    }
                }

            }
            catch (Exception ex)
            {
                Utility.LogEvent(ex, EventLogEntryType.Warning);
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ProjectResourceItem));

            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();

            if (isEmptyElement)
                return;

            // Read array elements.
            while(reader.NodeType != XmlNodeType.EndElement)
            {
                reader.ReadStartElement("item");
                reader.ReadStartElement("key");
                string key = reader.ReadString();
                reader.ReadEndElement();

                reader.ReadStartElement("value");
                // The nested item is read through an XmlSerializer, which consumes the item's own
                // root element and calls ProjectResourceItem.ReadXml for its contents.
                var value = serializer.Deserialize(reader) as ProjectResourceItem;
                reader.ReadEndElement();

                this.Add(key, value);
                reader.ReadEndElement();
            }

            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        
        {
            var serializer = new XmlSerializer(typeof(ProjectResourceItem));
            foreach (string key in this.Keys)
            {
                writer.WriteStartElement("item");

                writer.WriteStartElement("key");
                writer.WriteString(key);
                writer.WriteEndElement();

                writer.WriteStartElement("value");
                serializer.Serialize(writer, this[key]);
                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Works on the static instance and on m_fileName, which only Load sets, so the cache must
        /// have been reached through Instance first.
        /// </summary>
        public void Save()
        {
            //
            // * Save to xml file
            //
            if (!Directory.Exists(Utility.ResourceFileLocation))
                Directory.CreateDirectory(Utility.ResourceFileLocation);



            // With nothing cached the saved file is removed, so clearing every entry also clears
            // the saved file.
            if (m_instance.Count > 0)
            {
                // Keys are collected first and removed afterwards, because removing from a
                // Dictionary while enumerating its keys throws.
                var removedKeys = new List<string>();
                foreach (string key in m_instance.Keys)
                {
                    var item = m_instance[key];
                    if (item.Count <= 0)
                        removedKeys.Add(key);
                }
                foreach (var key in removedKeys)
                {
                    m_instance.Remove(key);
                }

                var xmlSerializer = new XmlSerializer(typeof(ProjectLocalCacheResources));
                // FileMode.Create replaces any existing file.
                using (FileStream fs = new FileStream(m_fileName, FileMode.Create))
                {
                    xmlSerializer.Serialize(fs, m_instance);
                }
            }
            else if (File.Exists(m_fileName))
            {
                File.Delete(m_fileName);
            }
        }

        #endregion

        private Dictionary<string, string> m_resourceslist = new Dictionary<string, string>();
       
        /// <summary>
        /// Each read merges the key/value pairs of every project into m_resourceslist. A key
        /// already present keeps its first value, and keys are only ever added, so a key stays even
        /// after its project entry is gone.
        /// </summary>
        public Dictionary<string, string> ResourcesList
        {
            get
            {
                foreach (var valueItem in m_instance.Values)
                {
                    foreach (var key in valueItem.Keys)
                    {
                        if (!m_resourceslist.ContainsKey(key))
                            m_resourceslist.Add(key, valueItem[key]);
                    }
                }

                return m_resourceslist;
            }
        }
    }

}
