namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System;
  using System.Collections.Generic;
  using System.Collections;
  using ESRI.ArcGIS.ADF.Web.Display;
  using System.IO;
  using ESRI.ArcGIS.ADF.Web.Display.Graphics;
  using System.Web.UI;
  using System.Drawing;
  using System.Data;

  /// <summary>
  /// Represents a collection of tabular column information.
  /// </summary>
  /// <seealso cref="FieldInfo"/>
  [Serializable]
  public class FieldInfoCollection : List<FieldInfo>, IJsonSerializable
  {
    private string displayField;

    /// <summary>
    /// Gets or sets the field to be used as a feature label for layers using this TableInfo
    /// </summary>
    public string DisplayField
    {
      get
      {
        // The first read with no display field set picks one and caches it; later reads return the
        // cached name even if fields change. An empty collection returns the unset value.
        if (string.IsNullOrEmpty(displayField) && Count > 0)
        {
          // Unreachable, since the enclosing condition already requires Count > 0.
          if (Count == 0)
            return "";

          string name = null;
          string aliasName = null;
          string firstStringColumn = null;
          string stringTypeName = typeof(String).Name;
          string nameToMatch = "name";

          for (int i = 0; i < Count; i++)
          {
            FieldInfo col = this[i];
            // An exact "name" match, ignoring case, beats every other rule and ends the scan.
            // Given fields "OBJECTID", "CityName", "Name", the result is "Name".
            if (col.Name.ToLower() == nameToMatch)
            {
              name = col.Name;
              break;
            }

            // Type is compared with the CLR short name "String", so only fields typed that way
            // count.
            if (firstStringColumn == null && col.Type == stringTypeName)
              firstStringColumn = col.Name;

            // A field that merely contains "name", such as "CityName", is the second choice after
            // an exact match.
            if (aliasName == null && col.Name.ToLower().IndexOf(nameToMatch) >= 0)
              aliasName = col.Name;
          }

          // Priority is exact "name", then the first field containing "name", then the first
          // string field, then the first field of any type.
          if (name != null)
            displayField = name;
          else if (aliasName != null)
            displayField = aliasName;
          else if (firstStringColumn != null)
            displayField = firstStringColumn;
          else
            displayField = this[0].Name;
        }

        return displayField;
      }
      set { displayField = value; }
    }

    #region IJsonSerializable Members

    /// <summary>
    /// Converts the object into Json equivalent string format.
    /// </summary>
    /// <returns>Json equivalent string.</returns>
    public string ToJson()
    {
       JsonSerializer js = new JsonSerializer(true);
       js.StartObject();
       // Reading DisplayField here may pick and cache a default, so serializing can change the
       // object's state.
       js.WriteProperty("displayField", DisplayField);
       js.AddSeparator();
       js.StartProperty("items");
       js.StartArray();
       for (int i = 0; i < Count; i++) 
       {
         // The separator goes before every item except the first, so the array has no trailing
         // comma.
         if (i != 0)
           js.AddSeparator();
         FieldInfo field = this[i];
         js.Append(field.ToJson());
       }
       js.EndArray();
       js.EndObject();

       return js.ToString();
    }

    /// <summary>
    /// an interface method to initialize an object based on the deserialized Json object
    /// </summary>
    /// <param name="deserializedJson"></param>
    public void FromJson(IDictionary<string, object> deserializedJson)
    {
        if ( deserializedJson.ContainsKey("displayField") )
        {
           DisplayField = deserializedJson["displayField"] as string ;
        }
        // An absent, empty or non-array "items" leaves the existing fields untouched instead of
        // clearing them.
        if ( deserializedJson.Keys.Contains("items") )
        {
          object[] items = deserializedJson["items"] as object[];
          if ( items != null && items.Length > 0 )
          {
            this.Clear() ;

            foreach (object item in items)
            {
                FieldInfo fieldInfo = new FieldInfo();
                // Items that are not dictionaries reach FieldInfo.FromJson as null.
                Dictionary<string, object> fieldJson = item as Dictionary<string, object>;
                fieldInfo.FromJson(fieldJson);
                Add(fieldInfo);
            }
          }
        }
    }

    #endregion // IJsonSerializable Members

    /// <summary>
    /// Returns the FieldInfo with the specified name. Returns null is a FieldInfo with the specified name is not found.
    /// </summary>
    /// <param name="fieldName">Name of the field column.</param>
    /// <returns>The FieldInfo corresponding to the specified name.</returns>
    public FieldInfo Find(string fieldName)
    {
      foreach (FieldInfo col in this)
      {
        if (col.Name == fieldName)
          return col;
      }

      return null;
    }

    /// <summary>
    /// Finds the FieldInfo with the specified name and returns its index. Returns -1 is a FieldInfo with the specified name is not found.
    /// </summary>
    /// <param name="fieldName">Name of the field column.</param>
    /// <param name="index">Index of field column.</param>
    /// <returns>The FieldInfo corresponding to the specified name.</returns>
    public FieldInfo Find(string fieldName, out int index)
    {
      index = -1;
      for (int i = 0; i < this.Count; i++)
      {
        FieldInfo col = this[i];
        if (col.Name == fieldName)
        {
          index = i;
          return col;
        }
      }
      
      return null;
    }

    /// <summary>
    /// Provides a default title templated based on the names of the FieldInfo.
    /// </summary>
    /// <param name="returnFieldNames">Whether or not to return the fieldnames instead of the field indexes.</param>
    /// <returns>A title template containing the fields of the specified FieldInfo.</returns>
    public string GetDefaultTitle(bool returnFieldNames)
    {
      // The default table type has the following format:
      //   {name}  when returnFieldNames = true
      //   {2}     when returnFieldNames = false

      if (this.Count == 0)
        return string.Empty;

      // The index form gives the field's position in this collection, for example "{2}" when the
      // display field is third.
      int index = -1;

      if (!string.IsNullOrEmpty(this.DisplayField))
      {
        if (returnFieldNames)
          return "{" + this.DisplayField + "}";

        this.Find(DisplayField, out index);
        if (index >= 0)
          return "{" + index.ToString() + "}";
      }

      return string.Empty;
    }

    /// <summary>
    /// Provides a default table content template based on the names of the FieldInfo.
    /// </summary>
    /// <param name="returnFieldNames">Whether or not to return the fieldnames instead of the field indexes.</param>
    /// <returns>A title template containing the fields of the specified FieldInfo.</returns>
    public string GetDefaultContents(bool returnFieldNames)
    {
      // Fields whose Type is "Geometry", and hidden fields, are left out of the template, but the
      // indexes of the other fields still count them.
      string exceptionType = "Geometry";
      StringWriter sw = new StringWriter();
      HtmlTextWriter writer = new HtmlTextWriter(sw);
      writer.RenderBeginTag(HtmlTextWriterTag.Table);
      for (int i = 0; i < Count; i++)
      {
        FieldInfo c = this[i];
        if (c.Type != exceptionType && c.Visible)
          GraphicsLayer.WriteContentsTemplateColumn(c.Name, c.Alias, i, returnFieldNames, Color.LightGray, writer);
      }
      writer.RenderEndTag();

      string result = sw.ToString();

      writer.Close();
      sw.Close();

      return result;
    }

    /// <summary>
    /// Sets the ExtendedProperties of a DataTable column.
    /// </summary>
    /// <param name="table">The table which columns get updated.</param>
    public void Apply(DataTable table)
    {
      // Written before the columns so the header is set even when no FieldInfo matches a table
      // column.
      table.ExtendedProperties["ADF Header"] = this.DisplayField;

      foreach (FieldInfo fieldInfo in this)
      {
        fieldInfo.Apply(table);
      }
    }

    /// <summary>
    /// Creates a copy of the current collection
    /// </summary>
    /// <returns></returns>
    public FieldInfoCollection Clone()
    {
        // The copy is made by a JSON round trip, so only name, alias, visible, type and the
        // display field are carried over.
        string json = this.ToJson();
        System.Web.Script.Serialization.JavaScriptSerializer jsonSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
        IDictionary<string, object> deserializedJson = jsonSerializer.DeserializeObject(json) as IDictionary<string, object>;
        FieldInfoCollection clonedColumns = new FieldInfoCollection();
        clonedColumns.FromJson(deserializedJson);

        return clonedColumns;
    }

    #region FieldInfoCollection comparision methods
    /// <summary>
    /// Returns list of field names in this table
    /// </summary>
    public List<string> FieldNames
    {
        get
        {
            List<string> fieldNames = new List<string>();
            foreach (FieldInfo @field in this)
            {
                fieldNames.Add(@field.Name);
            }

            return fieldNames;
        }
    }

    /// <summary>
    /// Compares the field names in the this collection against those in another FieldInfoCollection instance.
    /// It returns the list of fields that exist only in this collection, list of fields that exist only in the <paramref name="other"/> collection, and whether there are any differences between the two
    /// </summary>
    /// <param name="other"></param>
    /// <param name="fieldsOnlyInThis"></param>
    /// <param name="fieldsOnlyInOther"></param>
    /// <returns> Returns true if the two collections do not have any differences. Returns false if the collection are different.</returns>
    public bool CompareFieldNames(FieldInfoCollection other, out List<string> fieldsOnlyInThis, out List<string> fieldsOnlyInOther)
    {
        // FieldNames returns fresh lists, so sorting them below leaves both collections in their
        // original order.
        List<string> thisFields = this.FieldNames;
        List<string> otherFields = other.FieldNames;

        fieldsOnlyInOther = new List<string>();
        fieldsOnlyInThis = new List<string>();

        // Both lists must be sorted in the same order for the merge below; it walks them once,
        // moving the smaller name forward.
        otherFields.Sort();
        thisFields.Sort();

        bool doneLooping = false;
        int i = 0;
        int j = 0;

        while (!doneLooping)
        {
            // Once this list is used up, each remaining name in the other list is moved to
            // fieldsOnlyInOther.
            if (i == thisFields.Count)
            {
                if (j < otherFields.Count)
                {
                    fieldsOnlyInOther.Add(otherFields[j]);
                    j++;
                }
            }
            else if (j == otherFields.Count)
            {
                if (i < thisFields.Count)
                {
                    fieldsOnlyInThis.Add(thisFields[i]);
                    i++;
                }
            }
            else if (thisFields[i] == otherFields[j])
            {
                i++;
                j++;
            }
            else if (thisFields[i].CompareTo(otherFields[j]) < 0)
            {
                fieldsOnlyInThis.Add(thisFields[i]);
                i++;
            }
            else
            {
                fieldsOnlyInOther.Add(otherFields[j]);
                j++;
            }
            // Two empty collections never reach this exit and loop forever, because the check runs
            // only after one pass.
            if (i == thisFields.Count && j == otherFields.Count)
                doneLooping = true;
        }

        // Empty result lists become null, so callers must check for null rather than for a count
        // of zero.
        if (fieldsOnlyInThis.Count < 1)
            fieldsOnlyInThis = null;

        if (fieldsOnlyInOther.Count < 1)
            fieldsOnlyInOther = null;

        if (fieldsOnlyInOther == null && fieldsOnlyInThis == null)
            return true;

        return false;
    }

    #endregion // FieldInfoCollection comparision methods

  }
}
