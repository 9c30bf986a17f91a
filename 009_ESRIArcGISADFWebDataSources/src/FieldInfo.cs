namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System;
  using System.Collections.Generic;
  using ESRI.ArcGIS.ADF.Web.Display;
  using System.Data;

  /// <summary>  
  /// A placeholder type for table column reflection information.
  /// </summary>
  /// <seealso cref="FieldInfoCollection"/>
  [Serializable]
  public class FieldInfo : IJsonSerializable
  {
    private string name;
    private string alias;
    /// <summary>
    /// Fields are visible unless told otherwise, including after FromJson when no "visible" key is
    /// present.
    /// </summary>
    private bool visible = true;
    private string type;

    /// <summary>
    /// Gets and sets the name of the field.
    /// </summary>
    public string Name
    {
      get { return this.name; }
      set { this.name = value; }
    }

    /// <summary>
    /// Gets and sets the type of the field.
    /// </summary>
    public string Type
    {
      get{return this.type;}
      set{this.type = value;}
    }

    /// <summary>
    /// Gets and sets whether or not the field is visible.
    /// </summary>
    public bool Visible
    {
      get { return this.visible; }
      set { this.visible = value; }
    }

    /// <summary>
    /// Gets and sets the alias of the field.
    /// </summary>
    public string Alias
    {
      get{return this.alias;}
      set{this.alias = value;}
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
      js.WriteProperty("name", this.Name);
      js.AddSeparator();
      js.WriteProperty("alias", this.Alias);
      js.AddSeparator();
      js.WriteProperty("visible", this.Visible);
      js.AddSeparator();
      js.WriteProperty("type", this.Type);
      js.EndObject();

      return js.ToString();

    }

    /// <summary>
    /// an interface method to initialize an object based on the deserialized Json object
    /// </summary>
    /// <param name="deserializedJson"></param>
    public void FromJson(IDictionary<string, object> deserializedJson)
    {
        if ( deserializedJson.ContainsKey("name") )
        {
           // A non-string value becomes null, not its text form.
           Name = deserializedJson["name"] as string ;
        }
        if ( deserializedJson.ContainsKey("alias") )
        {
           Alias = deserializedJson["alias"] as string;
        }
        if ( deserializedJson.ContainsKey("visible") )
        {
                // Convert.ToBoolean accepts a JSON boolean or "true"/"false" text, and throws on
                // other strings.
                Visible = Convert.ToBoolean(deserializedJson["visible"]);
        }
        if ( deserializedJson.ContainsKey("type") )
        {
           Type = deserializedJson["type"] as string;
        }
    }

    #endregion // IJsonSerializable Members

    /// <summary>
    /// Sets the ExtendedProperties of the DataTable Column to 
    /// the values contained in this FieldInfo, if there is a matching column.
    /// </summary>
    /// <param name="table">The DataTable that contains the column that should receive the FieldInfo information.</param>
    public void Apply(DataTable table)
    {
      // A name not found in the table gives a null column and is skipped.
      DataColumn column = table.Columns[this.Name];
      if (column != null)
      {
        // Falls back to the name when the alias is null or empty.
        column.Caption = string.IsNullOrEmpty(this.Alias) ? this.Name : this.Alias;
        // Stored as lower-case "true" or "false" text.
        column.ExtendedProperties["ADF Visibility"] = this.Visible.ToString().ToLower();
      }
    }
  }
}
