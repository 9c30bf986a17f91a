/*
 * Exposes one field to data binding by name: reads and writes go through the record's indexer, or
 * through the pair's own Value when the component is not a RevTableRecord. The field is always
 * editable, while reset and serialization are turned off.
 */
using System;
using System.ComponentModel;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Describes one field of a Reviewer table record to the grid it is bound to; setting a value
    /// through it marks the field dirty so that the next table update writes it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RevTableRecordPropertyDescriptor : PropertyDescriptor
    {
        public PropertyPair property;

        public RevTableRecordPropertyDescriptor(PropertyPair prop)
            : base(prop.Name, null)
        {
            property = prop;
            DisplayAs = PropertyDisplayType.AsValue;
        }

        public PropertyDisplayType DisplayAs { get; protected set; }

        public override Type ComponentType
        {
            get { return typeof(RevTableRecord); }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override Type PropertyType
        {
            // Read from the current value on each call: a null or DBNull value reports object, and
            // a stored Int32 reports Int32.
            get { return (property.Value == null || property.Value is DBNull) ? typeof(object) : property.Value.GetType(); }
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override object GetValue(object component)
        {
            RevTableRecord record = component as RevTableRecord;
            // A non-record component, null included, reads the descriptor's own stored value.
            return (record == null) ? property.Value : record[property.Name];
        }

        public override void ResetValue(object component)
        {
        }

        public override void SetValue(object component, object value)
        {
            RevTableRecord record = component as RevTableRecord;
            if (record != null)
                record[property.Name] = value;
            else
                property.Value = value;
            // Set on both paths, even when the new value equals the old one.
            property.DirtyFlag = true;
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
    }
}
