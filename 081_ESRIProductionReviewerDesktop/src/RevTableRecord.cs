/*
 * Holds one Reviewer table row as field values keyed by name, so a data grid can bind to the
 * fields as if they were properties. Each value lives in one PropertyPair that a case-insensitive
 * dictionary and an ordered list share. The dictionary serves lookups, and the list keeps the
 * order in which fields were first set, which becomes the column order. GetProperties turns the
 * pairs into descriptors, using the table's field definitions to pick domain-aware ones. Equality,
 * ordering and hash code all depend only on the RECORDID value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// One row of the Reviewer table as the results table shows it: the field values by field name
    /// (RECORDID among them), the row's position in the loaded list, and a type descriptor so the
    /// grid binds to the fields directly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RevTableRecord : ICustomTypeDescriptor, IDisposable
    {
        /// <summary>
        /// Name lookup ignores case, so "RecordID" and "RECORDID" refer to the same field.
        /// </summary>
        private Dictionary<string, PropertyPair> m_dictProperties = new Dictionary<string, PropertyPair>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Holds the same pair objects as the dictionary, in first-set order.
        /// </summary>
        private List<PropertyPair> m_lstProperties = new List<PropertyPair>();
        /// <summary>
        /// Field definitions used to find domains; it may be null for records built from an ID
        /// alone.
        /// </summary>
        private RevTableProperties m_revTableProperties;

        public RevTableRecord(int iOID, int iIndex)
        {
            Index = iIndex;
            // A record made this way carries only its ID until another overload fills in its
            // fields.
            this["RECORDID"] = iOID;
        }

        public RevTableRecord(IRow row, int iIndex, RevTableProperties revTableProperties)
        {
            Index = iIndex;
            m_revTableProperties = revTableProperties;
            for (int i = 0; i < revTableProperties.TableDefinitionFieldCount; i++)
            {
                RevTableFieldDefinition fieldDef = revTableProperties[i];
                int iField = row.Fields.FindField(fieldDef.Name);
                // A definition field that is missing from the row is still added, with a null
                // value, so every record exposes the same columns.
                this[fieldDef.Name] = (-1 != iField) ? row.get_Value(iField) : null;
            }
            if (!m_dictProperties.ContainsKey("RECORDID"))
                this["RECORDID"] = row.OID;
        }

        public RevTableRecord(IRowBuffer ipRowBuffer, int iOID, int iIndex, RevTableProperties revTableProperties)
        {
            Index = iIndex;
            m_revTableProperties = revTableProperties;
            for (int i = 0; i < revTableProperties.TableDefinitionFieldCount; i++)
            {
                RevTableFieldDefinition fieldDef = revTableProperties[i];
                int iField = ipRowBuffer.Fields.FindField(fieldDef.Name);
                this[fieldDef.Name] = (-1 != iField) ? ipRowBuffer.get_Value(iField) : null;
            }
            // Here the passed ID always overrides any RECORDID value read from the buffer.
            this["RECORDID"] = iOID;
        }

        /// <summary>
        /// Position of the record in the loaded list.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Records are the same record when their RECORDIDs match; they order by RECORDID.
        /// </summary>
        public int CompareTo(RevTableRecord other)
        {
            if (other == null)
                return 1;
            // A null other record sorts before this one.
            return Convert.ToInt32(this["RECORDID"]).CompareTo(Convert.ToInt32(other["RECORDID"]));
        }

        public override bool Equals(object obj)
        {
            RevTableRecord other = obj as RevTableRecord;
            return other != null && CompareTo(other) == 0;
        }

        public override int GetHashCode()
        {
            // Based on RECORDID like Equals, so equal records always hash the same.
            return Convert.ToInt32(this["RECORDID"]);
        }

        public object this[string strFieldName]
        {
            get
            {
                PropertyPair pair;
                return m_dictProperties.TryGetValue(strFieldName, out pair) ? pair.Value : null;
            }
            set
            {
                PropertyPair pair;
                if (m_dictProperties.TryGetValue(strFieldName, out pair))
                {
                    // An existing pair is changed in place, so the dictionary and the list both
                    // see the new value and the column keeps its position.
                    pair.Value = value;
                }
                else
                {
                    pair = new PropertyPair(strFieldName, value);
                    m_dictProperties.Add(strFieldName, pair);
                    // A new field is added to both collections, after the fields already present.
                    m_lstProperties.Add(pair);
                }
            }
        }

        /// <summary>
        /// Takes every field value of the source record.
        /// </summary>
        public void UpdateRevTableRecord(RevTableRecord revTableRecordSource)
        {
            if (revTableRecordSource == null)
                return;
            // Fields the source lacks keep their current values.
            foreach (PropertyPair pair in revTableRecordSource.m_lstProperties)
                this[pair.Name] = pair.Value;
            if (m_revTableProperties == null)
                m_revTableProperties = revTableRecordSource.m_revTableProperties;
        }

        /// <summary>
        /// Takes the values of the named fields (upper case) from the row buffer; with no names,
        /// every field of the buffer.
        /// </summary>
        public void UpdateRevTableRecord(IRowBuffer ipRowBuffer, List<string> lstSubFields)
        {
            IFields ipFields = ipRowBuffer.Fields;
            for (int i = 0; i < ipFields.FieldCount; i++)
            {
                string strName = ipFields.get_Field(i).Name;
                // Names are compared in upper case, so the list must hold upper-case names. A null
                // or empty list takes every field in the buffer.
                if (lstSubFields == null || 0 == lstSubFields.Count || lstSubFields.Contains(strName.ToUpper()))
                    this[strName] = ipRowBuffer.get_Value(i);
            }
        }

        /// <summary>
        /// Takes the given field values.
        /// </summary>
        public void UpdateRevTableRecord(Dictionary<string, object> fieldValuesToUpdate, RevTableProperties revTableProperties)
        {
            if (revTableProperties != null)
                m_revTableProperties = revTableProperties;
            foreach (KeyValuePair<string, object> fieldValue in fieldValuesToUpdate)
                this[fieldValue.Key] = fieldValue.Value;
        }

        public PropertyDescriptorCollection GetProperties()
        {
            List<PropertyDescriptor> descriptors = new List<PropertyDescriptor>();
            foreach (PropertyPair pair in m_lstProperties)
            {
                RevTableFieldDefinition fieldDef = default(RevTableFieldDefinition);
                bool bHasDef = false;
                if (m_revTableProperties != null)
                {
                    try
                    {
                        fieldDef = m_revTableProperties[pair.Name];
                        bHasDef = true;
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                    }
                }

                // Fields with a domain get a descriptor that carries the domain's values; all
                // others get a plain one.
                if (bHasDef && fieldDef.HasDomain)
                    descriptors.Add(new RevTableRecordDomainPropertyDescriptor(pair, fieldDef.DomainValues));
                else
                    descriptors.Add(new RevTableRecordPropertyDescriptor(pair));
            }
            return new PropertyDescriptorCollection(descriptors.ToArray());
        }

        public void Dispose()
        {
            // After disposal the indexer returns null for every field and GetProperties returns no
            // descriptors.
            m_dictProperties.Clear();
            m_lstProperties.Clear();
            m_revTableProperties = null;
        }

        #region ICustomTypeDescriptor Members

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            // No field is marked as the default property.
            return null;
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The attribute filter is ignored, so the grid always sees every field.
            return GetProperties();
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Descriptors read and write through the record itself.
            return this;
        }

        #endregion
    }
}
