/*
 * Exposes a PropGridProperty as a PropertyDescriptor so a PropertyGrid can read and write it by
 * name. Values go to the PropertyProvider of a PropGridProperties component when it has one,
 * otherwise to GetValue or SetValue of a PropGridPropertiesBase. Any other component yields null
 * on read and is ignored on write. Reset and serialization both depend on DefaultValue.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
    [ComVisible(false)]
    class PropGridPropertyDescriptor : PropertyDescriptor
    {
        private PropGridProperty property;

        public PropGridPropertyDescriptor(PropGridProperty property)
            : base(property.Name, property.Attributes)
        {
            this.property = property;
        }

        public string PropertyName { get { return this.property.Name; } }
        public override Type ComponentType { get { return this.property.GetType(); } }
        public override bool IsReadOnly { get { return this.property.IsReadyOnly; } }
        public override Type PropertyType { get { return this.property.Type; } }

        /// <summary>
        /// A null default counts as always resettable; otherwise the current value must be non-null
        /// and unequal to the default. Example: a default of 10 gives false for 10 or null and true
        /// for 12.
        /// </summary>
        public override bool CanResetValue(object component)
        {
            if (this.property.DefaultValue == null)
                return true;

            object value = this.GetValue(component);
            return (value != null && !value.Equals(this.property.DefaultValue));
        }

        public override object GetValue(object component)
        {
            PropGridProperties props = component as PropGridProperties;
            if (props != null && props.PropertyProvider != null)
            {
                return props.PropertyProvider.GetValue(this.property.Name);
            }
            else
            {
                PropGridPropertiesBase obj = component as PropGridPropertiesBase;
                if (obj != null)
                    return obj.GetValue(this.property.Name);
                else
                    return null;
            }
        }

        /// <summary>
        /// Writes DefaultValue back through SetValue, so with a null default the property is set to
        /// null.
        /// </summary>
        public override void ResetValue(object component)
        {
            this.SetValue(component, this.property.DefaultValue);
        }

        public override void SetValue(object component, object value)
        {
            PropGridProperties props = component as PropGridProperties;
            if (props != null && props.PropertyProvider != null)
            {
                props.PropertyProvider.SetValue(this.property.Name, value);
            }
            else
            {
                PropGridPropertiesBase obj = component as PropGridPropertiesBase;
                if (obj != null)
                    obj.SetValue(this.property.Name, value);
            }
        }

        public override bool ShouldSerializeValue(object component)
        {
            return CanResetValue(component);
        }
    }
}
