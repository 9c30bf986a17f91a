using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Collection of <see cref="Field"/> instances.
  /// </summary>
  [XmlRoot("Fields")]
  public class FieldCollection : BindingList<Field>, IXmlSerializable, IJsonSerializer
  {
    /// <summary>
    /// Determines whether the specified field name is contained in the collection. 
    /// </summary>
    /// <param name="fieldName">Name of the field.</param>
    /// <returns>
    /// 	<c>true</c> if the specified field name is contained; otherwise, <c>false</c>.
    /// </returns>
    public bool Contains(string fieldName)
    {
      // Linear search with exact, case-sensitive name matching.
      int n = Count;
      for (int i = 0; i < n; i++)
      {
        Field field = this[i];
        if (field.Name == fieldName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Gets <see cref="Field"/> at the specified field name.
    /// </summary>
    /// <value>The <see cref="Field"/> with specified the field name.</value>
    public Field this[string fieldName]
    {
      // Returns the first field with this name, or null when there is none.
      get
      {
        int n = Count;
        for (int i = 0; i < n; i++)
        {
          Field field = this[i];
          if (field.Name == fieldName)
            return field;
        }
        return null;
      }
    }

    // Allow pass-through serialization restricted to XML serializer
    /// <summary>
    /// This method is reserved and should not be used. When implementing the IXmlSerializable interface, you should return null (Nothing in Visual Basic) from this method, and instead, if specifying a custom schema is required, apply the <see cref="T:System.Xml.Serialization.XmlSchemaProviderAttribute"></see> to the class.
    /// </summary>
    /// <returns>An <see cref="T:System.Xml.Schema.XmlSchema"></see> that describes the XML representation of the object that is produced by the <see cref="M:System.Xml.Serialization.IXmlSerializable.WriteXml(System.Xml.XmlWriter)"></see> method and consumed by the <see cref="M:System.Xml.Serialization.IXmlSerializable.ReadXml(System.Xml.XmlReader)"></see> method.</returns>
    [Obsolete("Do not use")]
    public XmlSchema GetSchema()
    {
      return null;
    }

    /// <summary>
    /// Load Field collection from an XML data
    /// </summary>
    /// <param name="reader">xml reader</param>
    [Obsolete("Use ReadJson method")]
    public virtual void ReadXml(XmlReader reader)
    {
      if (reader == null)
        throw new ArgumentNullException("reader");

      // An empty element has no children and no separate end tag, so one Read consumes the whole
      // element.
      if (reader.IsEmptyElement)
      {
        reader.Read();
        return;
      }

      // Older files may mark a field as viewable or editable either by its own element name or by
      // its parent element name.
      string parentName = reader.Name;
      reader.Read();
      while (true)
      {
        if (reader.Name == "ViewableField" || reader.Name == "EditableField" || reader.Name == "Field")
        {
          string name = reader.Name;
          XmlSerializer fieldSerializer = new XmlSerializer(typeof(Field));
          Field f = (Field)fieldSerializer.Deserialize(reader);
          // A name seen before updates the existing entry and copies only its view caption, so one
          // field can be merged from several sections.
          Field siblingField = this[f.Name];
          if (siblingField != null)
          {
            siblingField.ViewCaption = f.ViewCaption;
            f = siblingField;
          }
          
          // A field that is viewable by its own name or by its parent takes the viewable branch,
          // and then the editable check is skipped.
          if (String.Compare(name, "ViewableField", true) == 0 || String.Compare(parentName, "ViewableFields", true) == 0)
          {
            f.IsViewable = true;
          }
          else if (String.Compare(name, "EditableField", true) == 0 || String.Compare(parentName, "EditableFields", true) == 0)
          {
            f.IsUpdatable = f.IsCollectable = true;
          }

          // Only new fields are added. Merged ones are already in the list.
          if (siblingField == null)
          {
            Add(f);
          }
        }
        else if (reader.NodeType == XmlNodeType.EndElement)
        {
          reader.Read();
          return;
        }
        else
        {
          // Ends without an end tag when the input is truncated, instead of looping forever.
          if (reader.EOF)
            return;

          reader.Skip();
        }
      }
    }

    /// <summary>
    /// Serializes all <see cref="Field"/> instances in the collection to an XML writer.
    /// </summary>
    /// <param name="writer">The Xml writer.</param>
    [Obsolete("Use WriteJson method")]
    public virtual void WriteXml(XmlWriter writer)
    {
      XmlSerializer fieldSerializer = new XmlSerializer(typeof(Field));
      foreach (Field field in this)
      {
        // Fields that are none of viewable, updatable or collectable are not written, so saving
        // drops them.
        if (field.IsViewable || field.IsUpdatable || field.IsCollectable)
        {
          fieldSerializer.Serialize(writer, field);
        }
      }
    }

    #region IJsonSerializer Members

    /// <summary>
    /// Reads the Json formatted data.
    /// </summary>
    public void ReadJson(IDictionary<string, object> readData)
    {
      // Replaces any existing contents. A missing "fields" key leaves the collection empty.
      Clear();

      if (!readData.ContainsKey("fields"))
        return;

      // The list must be an ArrayList; any other type gives null and the foreach throws.
      ArrayList fields = readData["fields"] as ArrayList;

      Field f;
      foreach (object item in fields)
      {
        f = new Field();
        f.ReadJson(item as Dictionary<string, object>);
        Add(f);
      }
    }

    /// <summary>
    /// Writes the Json formatted data.
    /// </summary>
    public void WriteJson(IDictionary<string, object> writeData)
    {
      List<object> fields = new List<object>();
      writeData.Add("fields", fields);

      IDictionary<string, object> item;
      foreach (Field field in this)
      {
        // Uses the same filter as WriteXml, so hidden-only fields are not persisted.
        if (field.IsViewable || field.IsUpdatable || field.IsCollectable)
        {
          item = new Dictionary<string, object>();
          field.WriteJson(item);
          fields.Add(item);
        }
      }
    }

    #endregion
  }
}
