using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
    /// <summary>
    /// Base of the objects shown in a property grid whose properties are built at run time: the
    /// subclass fills the property list in InitializeProperties and answers reads and writes by
    /// property name; the grid sees the list through a <see cref="PropGridPropertyDescriptor"/> each.
    /// </summary>
    [ComVisible(false)]
    public abstract class PropGridPropertiesBase : ICustomTypeDescriptor, IPropGridStringConverter, IDisposable
    {
        #region protected variables

        protected Dictionary<string, PropGridProperty> properties = new Dictionary<string, PropGridProperty>();
        private string defaultPropertyName;

        #endregion protected variables

        #region public properties

        /// <summary>
        /// The name of the property the grid selects first.
        /// </summary>
        [Browsable(false)]
        public string DefaultPropertyName
        {
            get { return defaultPropertyName; }
            set { defaultPropertyName = value; }
        }

        #endregion public properties

        #region public methods

        public abstract object GetValue(string property);

        public abstract bool SetValue(string property, object value);

        public virtual TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return null;
        }

        public virtual bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return false;
        }

        public virtual bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion public methods

        #region protected methods

        /// <summary>
        /// Fills the property list. Called by the subclass constructors, or on first use by the grid
        /// when the list is still empty.
        /// </summary>
        protected abstract void InitializeProperties();

        /// <summary>
        /// Adds a property, replacing one of the same name.
        /// </summary>
        protected void Add(PropGridProperty property)
        {
            properties[property.Name] = property;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion protected methods

        #region ICustomTypeDescriptor

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            if (properties.Count == 0)
                InitializeProperties();

            List<PropertyDescriptor> descriptors = new List<PropertyDescriptor>();
            foreach (PropGridProperty property in properties.Values)
                descriptors.Add(new PropGridPropertyDescriptor(property));
            return new PropertyDescriptorCollection(descriptors.ToArray());
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            if (string.IsNullOrEmpty(defaultPropertyName))
                return null;
            return GetProperties().Find(defaultPropertyName, false);
        }

        public AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
        public string GetClassName() { return TypeDescriptor.GetClassName(this, true); }
        public string GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
        public TypeConverter GetConverter() { return TypeDescriptor.GetConverter(this, true); }
        public EventDescriptor GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(this, true); }
        public object GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true); }
        public EventDescriptorCollection GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(this, attributes, true); }
        public EventDescriptorCollection GetEvents() { return TypeDescriptor.GetEvents(this, true); }
        public object GetPropertyOwner(PropertyDescriptor pd) { return this; }

        #endregion ICustomTypeDescriptor
    }
}
