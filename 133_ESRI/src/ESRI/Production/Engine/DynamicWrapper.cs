/*
 * Wraps any object as an ICustomTypeDescriptor so that a TypeDescriptor consumer, such as a
 * property grid, sees the object's properties with read-only control added on top. Almost every
 * member passes the request straight to TypeDescriptor for the wrapped object. Only
 * GetProperties(Attribute[]) changes the result: it swaps in ReadOnlyPropertyDescriptor wrappers
 * when the whole object is read-only or when a property's name is listed in the dictionary. The
 * read-only settings are read on every such call, so a change made after construction applies to
 * the next property query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;


namespace ESRI.Production.Engine
{
    #region DynamicWrapper

    /// <summary>
    /// Summary description for DynamicWrapper.
    /// </summary>
    public class DynamicWrapper : ICustomTypeDescriptor
    {
        /// <summary>
        /// The wrapped object. Every descriptor query is answered for it, and GetPropertyOwner
        /// hands it out so that property reads and writes act on it rather than on the wrapper.
        /// </summary>
        private object m_IncomingDesc = null;
        private bool m_ReadOnly = false;
        private bool m_AssumeBrowseableAttribute = false;
        /// <summary>
        /// Names of individually read-only properties. Only the presence of a key matters, since
        /// the stored value is always true, and names are matched with the dictionary's default
        /// case-sensitive comparison.
        /// </summary>
        private Dictionary<string, bool> m_ReadOnlyPropertiesDictionary = new Dictionary<string, bool>();

        public DynamicWrapper(object Obj, bool blnReadOnly)
            : this(Obj, blnReadOnly, false)
        {
        }

        public DynamicWrapper(object Obj, bool blnReadOnly, bool blnAssumeBrowsableAttribute)
        {
            m_IncomingDesc = Obj;
            m_ReadOnly = blnReadOnly;
            m_AssumeBrowseableAttribute = false;
        }

        /// <summary>
        /// Whole-object switch that takes precedence over the per-property dictionary in
        /// GetProperties; it returns the value passed in.
        /// </summary>
        public bool SetAllPropertiesReadOnly(bool ReadOnly)
        {
            m_ReadOnly = ReadOnly;
            return (ReadOnly);
        }

        /// <summary>
        /// True adds the name and false removes it; removing a name that is not present does
        /// nothing, and the method returns true either way.
        /// </summary>
        public bool SetPropertyReadOnly(string PropertyName, bool ReadOnly)
        {
            if (ReadOnly == true)
            {
                m_ReadOnlyPropertiesDictionary[PropertyName] = true;
            }
            else
            {
                m_ReadOnlyPropertiesDictionary.Remove(PropertyName);
            }
            return (true);
        }

        #region ICustomTypeDescriptor member implementation methods

        public AttributeCollection GetAttributes()
        {
            return (TypeDescriptor.GetAttributes(m_IncomingDesc));
        }

        public string GetClassName()
        {
            return (TypeDescriptor.GetClassName(m_IncomingDesc));
        }

        public string GetComponentName()
        {
            return (TypeDescriptor.GetComponentName(m_IncomingDesc));
        }

        public TypeConverter GetConverter()
        {
            return (TypeDescriptor.GetConverter(m_IncomingDesc));
        }

        public EventDescriptor GetDefaultEvent()
        {
            return (TypeDescriptor.GetDefaultEvent(m_IncomingDesc));
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return (TypeDescriptor.GetDefaultProperty(m_IncomingDesc));
        }

        public object GetEditor(Type editorBaseType)
        {
            return (TypeDescriptor.GetEditor(m_IncomingDesc, editorBaseType));
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return (TypeDescriptor.GetEvents(m_IncomingDesc, attributes));
        }

        public EventDescriptorCollection GetEvents()
        {
            return (TypeDescriptor.GetEvents(m_IncomingDesc));
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            PropertyDescriptorCollection pdc = null;
            PropertyDescriptor[] arrPropDescriptors = null;

            // When this flag is set, the caller's attribute filter is ignored and every property
            // of the object is fetched.
            if (m_AssumeBrowseableAttribute == true)
            {
                pdc = TypeDescriptor.GetProperties(m_IncomingDesc);
            }
            else
            {
                pdc = TypeDescriptor.GetProperties(m_IncomingDesc, attributes);
            }

            // Fast path: with nothing marked read-only, the framework's collection is returned
            // unchanged.
            if (m_ReadOnly == false && m_ReadOnlyPropertiesDictionary.Count == 0)
            {
                return (pdc);
            }

            // The global flag wins, so every descriptor is wrapped, including names that are not
            // in the dictionary.
            if (m_ReadOnly == true)
            {
                arrPropDescriptors = new PropertyDescriptor[pdc.Count];
                int i = 0;
                foreach (PropertyDescriptor pd in pdc)
                {
                    arrPropDescriptors[i] = new ReadOnlyPropertyDescriptor(pd);
                    i++;
                }
            }
            else
            {
                arrPropDescriptors = new PropertyDescriptor[pdc.Count];
                int i = 0;
                foreach (PropertyDescriptor pd in pdc)
                {
                    // Example: with "Name" in the dictionary and properties Name and Size, the
                    // result holds a wrapped Name followed by the original Size descriptor,
                    // keeping the source order.
                    if (m_ReadOnlyPropertiesDictionary.ContainsKey(pd.Name))
                    {
                        arrPropDescriptors[i] = new ReadOnlyPropertyDescriptor(pd);
                        i++;
                    }
                    else
                    {
                        arrPropDescriptors[i] = pd;
                        i++;
                    }
                }
            }
            // The array always holds exactly pdc.Count entries, one per source descriptor, so the
            // new collection has the same count and order.
            PropertyDescriptorCollection ReadOnlyDescriptorCollection = new PropertyDescriptorCollection(arrPropDescriptors);
            return (ReadOnlyDescriptorCollection);
        }

        /// <summary>
        /// Returns the descriptors without the attribute filter and without read-only wrapping;
        /// only the attribute overload applies the read-only settings.
        /// </summary>
        public PropertyDescriptorCollection GetProperties()
        {
            return (TypeDescriptor.GetProperties(m_IncomingDesc));
        }

        /// <summary>
        /// Returns the wrapped object whichever descriptor is passed in.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return (m_IncomingDesc);
        }

        #endregion ICustomTypeDescriptor member implementation methods
    }

    #endregion
}
