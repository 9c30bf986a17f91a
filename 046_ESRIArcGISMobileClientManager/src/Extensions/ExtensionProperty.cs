using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// One configurable property of a task or extension, read and written on the owner through
    /// reflection; an enum property offers its members (Items) to choose from.
    /// </summary>
    public class ExtensionProperty : INotifyPropertyChanged
    {
        private readonly object m_owner;
        private readonly PropertyInfo m_property;

        public ExtensionProperty(object owner, PropertyInfo property)
        {
            if (owner == null)
                throw new ArgumentNullException("owner");
            if (property == null)
                throw new ArgumentNullException("property");
            m_owner = owner;
            m_property = property;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name
        {
            get { return m_property.Name; }
        }

        public object Value
        {
            get { return m_property.GetValue(m_owner, null); }
            set
            {
                m_property.SetValue(m_owner, value, null);
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs("Value"));
            }
        }

        public bool IsEnumertaion
        {
            get { return m_property.PropertyType.IsEnum; }
        }

        public bool IsBoolean
        {
            get { return m_property.PropertyType == typeof(bool); }
        }

        /// <summary>
        /// The enum members by caption, for an enum property.
        /// </summary>
        public Dictionary<string, object> Items { get; set; }

        public IEnumerable<string> EnumValues
        {
            get { return Items == null ? null : Items.Keys; }
        }
    }
}
