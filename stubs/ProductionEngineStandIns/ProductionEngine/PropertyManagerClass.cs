// Stands in for the engine's settings coclass (PropertyManagerClass), a native COM class that is not here: the
// settings live in PropertyManager.xml under the stand-in root, one Property element (Category, Name, Value) each.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Every call reloads the XML file, and every setter writes it back at once, so a value set
    /// through one instance is seen by any other and by later runs until the file is deleted. Blob
    /// settings sit in one static dictionary shared by all instances and are lost when the process
    /// ends. Only the blob entries are reachable through GetPropertyByIndex, while
    /// get_PropertyCount adds the folder's XML settings to its blob count. A missing setting read
    /// through a typed getter throws ArgumentException.
    /// </summary>
    public class PropertyManagerClass : PropertyManager, IPropertyManager
    {
        private static string FileName
        {
            get { return Path.Combine(EngineStandIns.StandInRoot.Path, "PropertyManager.xml"); }
        }

        public virtual bool DoesPropertyExist(string strCategory, string strProperty)
        {
            return Find(Load(), strCategory, strProperty) != null;
        }

        public virtual bool GetBooleanProperty(string strCategory, string strProperty)
        {
            return bool.Parse(Value(strCategory, strProperty));
        }

        public virtual int GetLongProperty(string strCategory, string strProperty)
        {
            return int.Parse(Value(strCategory, strProperty), CultureInfo.InvariantCulture);
        }

        public virtual void SetLongProperty(string strCategory, string strProperty, int lValue)
        {
            Store(strCategory, strProperty, lValue.ToString(CultureInfo.InvariantCulture));
        }

        public virtual void SetBooleanProperty(string strCategory, string strProperty, bool bValue)
        {
            Store(strCategory, strProperty, bValue.ToString());
        }

        public virtual string GetStringProperty(string strCategory, string strProperty)
        {
            return Value(strCategory, strProperty);
        }

        public virtual void SetStringProperty(string strCategory, string strProperty, string strValue)
        {
            Store(strCategory, strProperty, strValue);
        }

        /// <summary>
        /// Adds a setting with its value; the type name (e.g. "System.Boolean") is not kept.
        /// </summary>
        public virtual void AddProperty(string strCategory, string strProperty, string strValue, string strType)
        {
            Store(strCategory, strProperty, strValue);
        }

        public virtual bool DoesFolderExist(string strFolder)
        {
            XDocument oDoc = Load();
            return oDoc.Root.Elements("Folder").Any(e => (string)e.Attribute("Path") == strFolder)
                || oDoc.Root.Elements("Property").Any(e => (string)e.Attribute("Category") == strFolder);
        }

        public virtual void AddFolder(string strFolder)
        {
            AddFolderPath(strFolder);
        }

        public virtual void AddFolderPath(string strFolderPath)
        {
            XDocument oDoc = Load();
            if (!oDoc.Root.Elements("Folder").Any(e => (string)e.Attribute("Path") == strFolderPath))
            {
                oDoc.Root.Add(new XElement("Folder", new XAttribute("Path", strFolderPath)));
                oDoc.Save(FileName);
            }
        }

        public virtual uint get_PropertyCount(string strFolder)
        {
            return (uint)(Load().Root.Elements("Property").Count(e => (string)e.Attribute("Category") == strFolder)
                + m_oBlobs.Keys.Count(k => k.Item1 == strFolder));
        }

        /// <summary>
        /// Object (blob) settings live in memory only: the stand-in can't persist an engine object.
        /// </summary>
        public virtual void GetPropertyByIndex(uint lIndex, out string strTitle, out string strValueType, out ESRI.ArcGIS.esriSystem.IPersist ipPersist, out string strModify)
        {
            var oEntry = m_oBlobs.ElementAt((int)lIndex);
            strTitle = oEntry.Key.Item2;
            strValueType = "Blob";
            ipPersist = oEntry.Value;
            strModify = string.Empty;
        }

        public virtual object GetBlobProperty(string strFolder, string strProperty)
        {
            ESRI.ArcGIS.esriSystem.IPersist ipPersist;
            return m_oBlobs.TryGetValue(Tuple.Create(strFolder, strProperty), out ipPersist) ? ipPersist : null;
        }

        public virtual void SetBlobProperty(string strFolder, string strProperty, ESRI.ArcGIS.esriSystem.IPersist ipPersist)
        {
            m_oBlobs[Tuple.Create(strFolder, strProperty)] = ipPersist;
        }

        public virtual void DeleteProperty(string strFolder, string strProperty)
        {
            m_oBlobs.Remove(Tuple.Create(strFolder, strProperty));
            XDocument oDoc = Load();
            XElement oProperty = Find(oDoc, strFolder, strProperty);
            if (oProperty != null)
            {
                oProperty.Remove();
                oDoc.Save(FileName);
            }
        }

        private static readonly System.Collections.Generic.Dictionary<Tuple<string, string>, ESRI.ArcGIS.esriSystem.IPersist> m_oBlobs =
            new System.Collections.Generic.Dictionary<Tuple<string, string>, ESRI.ArcGIS.esriSystem.IPersist>();

        private static void Store(string strCategory, string strProperty, string strValue)
        {
            XDocument oDoc = Load();
            XElement oProperty = Find(oDoc, strCategory, strProperty);
            if (oProperty == null)
            {
                oProperty = new XElement("Property", new XAttribute("Category", strCategory), new XAttribute("Name", strProperty));
                oDoc.Root.Add(oProperty);
            }
            oProperty.SetAttributeValue("Value", strValue);
            oDoc.Save(FileName);
        }

        private static string Value(string strCategory, string strProperty)
        {
            XElement oProperty = Find(Load(), strCategory, strProperty);
            if (oProperty == null)
                throw new ArgumentException("No setting " + strCategory + "/" + strProperty);
            return (string)oProperty.Attribute("Value");
        }

        private static XDocument Load()
        {
            return File.Exists(FileName) ? XDocument.Load(FileName) : new XDocument(new XElement("Properties"));
        }

        private static XElement Find(XDocument oDoc, string strCategory, string strProperty)
        {
            return oDoc.Root.Elements("Property").FirstOrDefault(e =>
                (string)e.Attribute("Category") == strCategory && (string)e.Attribute("Name") == strProperty);
        }
    }
}
