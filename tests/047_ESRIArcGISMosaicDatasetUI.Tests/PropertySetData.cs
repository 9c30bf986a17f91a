/*
 * Keeps named values in one dictionary that pages read and write through IPropertySet. SetProperty
 * overwrites an existing name, and RemoveProperty on an absent name does nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.MosaicDatasetUI.Tests
{
    // Test data: a property set as the engine hands it to the pages. Like the engine's, reading a
    // name that is not there throws.
    class PropertySetData : IPropertySet
    {
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public object GetProperty(string Name)
        {
            object value;
            // A missing name throws instead of returning null, so a page that reads a property it
            // never set fails here.
            if (!Values.TryGetValue(Name, out value))
                throw new COMException("no property " + Name);
            return value;
        }
        public void SetProperty(string Name, object Value) { Values[Name] = Value; }
        public void RemoveProperty(string Name) { Values.Remove(Name); }
        public int Count { get { return Values.Count; } }
        public void GetProperties(object names, out object Values) { throw new NotSupportedException(); }
        /// <summary>
        /// Names and values come back as two arrays in matching order, because a dictionary lists
        /// its keys and values in the same order.
        /// </summary>
        public void GetAllProperties(out object names, out object Values) { names = new List<string>(this.Values.Keys).ToArray(); Values = new List<object>(this.Values.Values).ToArray(); }
        public void SetProperties(object names, object Values) { throw new NotSupportedException(); }
        /// <summary>
        /// Equality is identity, so two sets with the same contents still compare unequal.
        /// </summary>
        public bool IsEqual(IPropertySet PropertySet) { return ReferenceEquals(this, PropertySet); }
    }
}
