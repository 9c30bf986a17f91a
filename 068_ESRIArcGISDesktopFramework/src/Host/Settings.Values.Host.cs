namespace ESRI.ArcGIS.Desktop.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Rest of Settings: named values and groups, kept in the user's settings file
    /// (Application.SettingsFile). Every write saves the file.
    /// </summary>
    public sealed partial class Settings
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();
        private readonly Dictionary<string, Settings> _groups = new Dictionary<string, Settings>();
        private string _file;

        /// <summary>
        /// Reads a settings file; a missing file gives empty settings saved there on the first
        /// write, a file that is no settings file gives null.
        /// </summary>
        internal static Settings LoadFile(string path)
        {
            Settings root = new Settings();
            root._file = path;
            if (!File.Exists(path))
                return root;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                if (doc.DocumentElement == null || doc.DocumentElement.Name != "Settings")
                    return null;
                root.ReadXml(doc.DocumentElement);
            }
            catch (XmlException)
            {
                return null;
            }
            return root;
        }

        /// <summary>
        /// The group of settings under the given name; the first call makes it.
        /// </summary>
        internal Settings EditGroup(string name)
        {
            Settings group;
            if (!this._groups.TryGetValue(name, out group))
            {
                group = new Settings();
                group._file = this._file;
                group._groupRoot = this;
                this._groups.Add(name, group);
            }
            return group;
        }

        private Settings _groupRoot;

        /// <summary>
        /// Reads the named value into value; false (value unchanged) when there is none.
        /// </summary>
        public bool ReadValue(string name, ref string value)
        {
            string text;
            if (!this._values.TryGetValue(name, out text))
                return false;
            value = text;
            return true;
        }

        public bool ReadValue(string name, ref bool value)
        {
            bool parsed;
            string text;
            if (!this._values.TryGetValue(name, out text) || !bool.TryParse(text, out parsed))
                return false;
            value = parsed;
            return true;
        }

        public bool ReadValue(string name, ref int value)
        {
            int parsed;
            string text;
            if (!this._values.TryGetValue(name, out text) || !int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed))
                return false;
            value = parsed;
            return true;
        }

        public bool ReadValue(string name, ref double value)
        {
            double parsed;
            string text;
            if (!this._values.TryGetValue(name, out text) || !double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
                return false;
            value = parsed;
            return true;
        }

        public void WriteValue(string name, string value)
        {
            this._values[name] = value ?? string.Empty;
            this.Save();
        }

        public void WriteValue(string name, bool value)
        {
            this.WriteValue(name, value.ToString());
        }

        public void WriteValue(string name, int value)
        {
            this.WriteValue(name, value.ToString(CultureInfo.InvariantCulture));
        }

        public void WriteValue(string name, double value)
        {
            this.WriteValue(name, value.ToString("R", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Writes the whole settings file this group belongs to.
        /// </summary>
        internal void Save()
        {
            Settings root = this;
            while (root._groupRoot != null)
                root = root._groupRoot;
            if (root._file == null)
                return;
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement("Settings");
            doc.AppendChild(element);
            root.WriteXml(element);
            string folder = Path.GetDirectoryName(root._file);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            doc.Save(root._file);
        }

        private void ReadXml(XmlElement element)
        {
            foreach (XmlNode node in element.ChildNodes)
            {
                XmlElement child = node as XmlElement;
                if (child == null)
                    continue;
                string name = child.GetAttribute("name");
                switch (child.Name)
                {
                    case "Value":
                        this._values[name] = child.InnerText;
                        break;
                    case "Group":
                        this.EditGroup(name).ReadXml(child);
                        break;
                    case "List":
                        SettingsList list = this.EditList(name);
                        list.Owner = this;
                        foreach (XmlNode itemNode in child.ChildNodes)
                        {
                            XmlElement item = itemNode as XmlElement;
                            if (item != null && item.Name == "Settings")
                                list.Insert(-1).ReadXml(item);
                        }
                        break;
                }
            }
        }

        private void WriteXml(XmlElement element)
        {
            XmlDocument doc = element.OwnerDocument;
            foreach (KeyValuePair<string, string> value in this._values)
            {
                XmlElement child = doc.CreateElement("Value");
                child.SetAttribute("name", value.Key);
                child.InnerText = value.Value;
                element.AppendChild(child);
            }
            foreach (KeyValuePair<string, Settings> group in this._groups)
            {
                XmlElement child = doc.CreateElement("Group");
                child.SetAttribute("name", group.Key);
                group.Value.WriteXml(child);
                element.AppendChild(child);
            }
            foreach (KeyValuePair<string, SettingsList> list in this._lists)
            {
                XmlElement child = doc.CreateElement("List");
                child.SetAttribute("name", list.Key);
                foreach (Settings item in list.Value)
                {
                    XmlElement itemElement = doc.CreateElement("Settings");
                    item.WriteXml(itemElement);
                    child.AppendChild(itemElement);
                }
                element.AppendChild(child);
            }
        }

        /// <summary>
        /// Entries of a list are saved with the settings that hold the list.
        /// </summary>
        internal void SetOwner(Settings owner)
        {
            this._groupRoot = owner;
        }
    }
}
