// Stands in for the engine's settings coclass (PropertyManagerClass), a native COM class that is not here: the
// settings live in PropertyManager.xml under the stand-in root, one Property element (Category, Name, Value) each.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ESRI.Production.Engine
{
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
            XDocument oDoc = Load();
            XElement oProperty = Find(oDoc, strCategory, strProperty);
            if (oProperty == null)
            {
                oProperty = new XElement("Property", new XAttribute("Category", strCategory), new XAttribute("Name", strProperty));
                oDoc.Root.Add(oProperty);
            }
            oProperty.SetAttributeValue("Value", lValue.ToString(CultureInfo.InvariantCulture));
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
