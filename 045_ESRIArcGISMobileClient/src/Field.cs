using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Defines display behavior for a field in a feature attribute view or table.
  /// </summary>
  [XmlRoot("Field")]
  public class Field : IXmlSerializable, INotifyPropertyChanged, IJsonSerializer
  {
    /// <summary>
    /// Defaults: viewable and searchable start true, updatable and collectable start false. The
    /// readers below keep these defaults only where the input leaves a value out.
    /// </summary>
    private string _name;
    private string _viewcaption;
    private string _editcaption;
    private bool _isViewable = true;
    private bool _isUpdatable;
    private bool _isCollectable;
    private bool _isSearchable = true;

    private Guid _updateAutofillValueType = FieldFillValueTypeIds.None;
    private Guid _collectAutofillValueType = FieldFillValueTypeIds.None;

    private Type _dataType;

    /// <summary>
    /// Occurs when property changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Initializes a new instance of the <see cref="Field"/> class.
    /// </summary>
    public Field()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="Field"/> class.
    /// </summary>
    /// <param name="name">The field name. Assigned to Name.</param>
    /// <param name="caption">The default field caption. Assigned to ViewCaption and EditCaption.</param>
    internal Field(string name, string caption)
    {
      // Null or empty arguments leave the backing fields unset instead of assigning empty strings.
      if (!String.IsNullOrEmpty(name))
        Name = name;
      if (!String.IsNullOrEmpty(caption))
        ViewCaption = caption;
      if (!String.IsNullOrEmpty(caption))
        EditCaption = caption;
    }

    /// <summary>
    /// Gets or sets the name of the field in the data table.
    /// </summary>
    /// <value>The field name.
    /// </value>
    public string Name
    {
      get { return _name; }
      set
      {
        // Assigning an equal value raises no PropertyChanged event. This applies to every setter
        // in this class.
        if (value != _name)
        {
          _name = value;
          NotifyPropertyChanged("Name");
        }
      }
    }

    /// <summary>
    /// Gets or sets the caption displayed in a feature attribute view.
    /// </summary>
    /// <value>The view caption.</value>
    public string ViewCaption
    {
      get { return _viewcaption; }
      set
      {
        if (value != _viewcaption)
        {
          _viewcaption = value;
          NotifyPropertyChanged("ViewCaption");
        }
      }
    }

    /// <summary>
    /// Gets or sets the caption displayed in a feature attributes editor.
    /// </summary>
    /// <value>The edit caption.</value>
    public string EditCaption
    {
      get { return _editcaption; }
      set
      {
        if (value != _editcaption)
        {
          _editcaption = value;
          NotifyPropertyChanged("EditCaption");
        }
      }
    }

    /// <summary>
    /// Gets or sets the field's caption; for a field in general, its view caption.
    /// </summary>
    public virtual string Caption
    {
      get { return ViewCaption; }
      set { ViewCaption = value; }
    }

    /// <summary>
    /// Determines whether the field is viewable.
    /// </summary>
    /// <value>
    /// <c>true</c> if the field is viewable; otherwise, <c>false</c>.
    /// </value>
    public bool IsViewable
    {
      get { return _isViewable; }
      set
      {
        if (_isViewable == value)
          return;
        _isViewable = value;
        NotifyPropertyChanged("IsViewable");
      }
    }

    /// <summary>
    /// Determines whether the field is updatable.
    /// </summary>
    /// <value>
    /// <c>true</c> if the field is updatable; otherwise, <c>false</c>.
    /// </value>
    public bool IsUpdatable
    {
      get { return _isUpdatable; }
      set
      {
        if (_isUpdatable == value)
          return;
        _isUpdatable = value;
        NotifyPropertyChanged("IsUpdatable");
      }
    }

    /// <summary>
    /// Determines whether the field is new feature collection enabled.
    /// </summary>
    /// <value>
    /// <c>true</c> if the field is new feature collection enabled; otherwise, <c>false</c>.
    /// </value>
    public bool IsCollectable
    {
      get { return _isCollectable; }
      set
      {
        if (_isCollectable == value)
          return;
        _isCollectable = value;
        NotifyPropertyChanged("IsCollectable");
      }
    }

    /// <summary>
    /// Determines if the field is included in any query syntax options.
    /// </summary>
    /// <value>
    /// <c>true</c> if the field is included in post processing queries; otherwise, <c>false</c>.
    /// </value>
    public bool IsSearchable
    {
      get { return _isSearchable; }
      set
      {
        if (_isSearchable == value)
          return;
        _isSearchable = value;
        NotifyPropertyChanged("IsSearchable");
      }
    }

    /// <summary>
    /// Gets or sets the type of the fill value to use on update autofill. 
    /// </summary>
    /// <value>
    /// The type of the fill value.
    /// </value>
    public Guid UpdateAutoFillValueType
    {
      get { return _updateAutofillValueType; }
      set
      {
        if (_updateAutofillValueType == value)
          return;
        _updateAutofillValueType = value;
        NotifyPropertyChanged("UpdateAutoFillValueType");
      }
    }

    /// <summary>
    /// Gets or sets the type of the fill value to use on collect autofill.
    /// </summary>
    /// <value>
    /// The type of the fill value.
    /// </value>
    public Guid CollectAutoFillValueType
    {
      get { return _collectAutofillValueType; }
      set
      {
        if (_collectAutofillValueType == value)
          return;
        _collectAutofillValueType = value;
        NotifyPropertyChanged("CollectAutoFillValueType");
      }
    }

    /// <summary>
    /// Gets the type of the data.
    /// </summary>
    public Type DataType
    {
        get { return _dataType; }
        internal set { _dataType = value; }
    }
    
    /// <summary>
    /// Gets the display name of the field.
    /// </summary>
    internal string DisplayName { get; set; }

    /// <summary>
    /// Gets whether the field is required.
    /// </summary>
    internal bool IsRequired { get; set; }

    /// <summary>
    /// Gets whether the field is used as subtype field for the LayerDefinition.
    /// </summary>
    internal bool IsSubType { get; set; }

    // Allow pass-through serialization restricted to XML serializer
    /// <summary>
    /// This method is reserved and should not be used.
    /// </summary>
    /// <returns>An <see cref="T:System.Xml.Schema.XmlSchema"></see> that describes the XML representation of the object that is produced by the
    /// <see cref="M:System.Xml.Serialization.IXmlSerializable.WriteXml(System.Xml.XmlWriter)"></see> method and consumed by the
    /// <see cref="M:System.Xml.Serialization.IXmlSerializable.ReadXml(System.Xml.XmlReader)"></see> method.</returns>
    [Obsolete("Do not use")]
    public virtual XmlSchema GetSchema()
    {
      return null;
    }

    /// <summary>
    /// Load Field definition from an XML data
    /// </summary>
    /// <param name="reader">xml reader</param>
    [Obsolete("Use ReadJson method")]
    public virtual void ReadXml(XmlReader reader)
    {
      if (reader == null)
        throw new ArgumentNullException("reader");

      // Writes the backing fields directly, so no PropertyChanged events fire while loading.
      _name = reader.GetAttribute("name");
      _viewcaption = reader.GetAttribute("viewcaption");
      _editcaption = reader.GetAttribute("editcaption");
      // A single "caption" attribute overrides both viewcaption and editcaption when it is
      // present.
      string caption = reader.GetAttribute("caption");
      if (!String.IsNullOrEmpty(caption))
      {
        _viewcaption = caption;
        _editcaption = caption;
      }

      string attrValue = reader.GetAttribute("isviewable");
      // Missing attributes keep the current values, so the constructor defaults survive.
      // Convert.ToBoolean throws on anything other than true or false.
      if (!String.IsNullOrEmpty(attrValue))
        _isViewable = Convert.ToBoolean(attrValue);

      attrValue = reader.GetAttribute("isupdatable");
      if (!String.IsNullOrEmpty(attrValue))
        _isUpdatable = Convert.ToBoolean(attrValue);

      attrValue = reader.GetAttribute("iscollectable");
      if (!String.IsNullOrEmpty(attrValue))
        _isCollectable = Convert.ToBoolean(attrValue);

      attrValue = reader.GetAttribute("issearchable"); 
      if (!String.IsNullOrEmpty(attrValue))
        _isSearchable = Convert.ToBoolean(attrValue);

      // Moves the reader past this element so the caller can continue with the next sibling.
      reader.Read();
    }

    /// <summary>
    /// Serializes the property to an XML writer.
    /// </summary>
    /// <param name="writer">The Xml writer.</param>
    [Obsolete("Use WriteJson method")]
    public virtual void WriteXml(XmlWriter writer)
    {
      if (writer == null)
        throw new ArgumentNullException("writer");

      // Empty names and captions are left out, so on reading they come back as null.
      if (!String.IsNullOrEmpty(_name))
        writer.WriteAttributeString("name", _name);
      if (!String.IsNullOrEmpty(_viewcaption))
        writer.WriteAttributeString("viewcaption", _viewcaption);
      if (!String.IsNullOrEmpty(_editcaption))
        writer.WriteAttributeString("editcaption", _editcaption);

      // The autofill types and DataType are not written to XML, so an XML round trip loses them.
      writer.WriteAttributeString("isviewable", _isViewable.ToString());
      writer.WriteAttributeString("isupdatable", _isUpdatable.ToString());
      writer.WriteAttributeString("iscollectable", _isCollectable.ToString());
      writer.WriteAttributeString("issearchable", _isSearchable.ToString());
    }

    /// <summary>
    /// Notifies the property changed.
    /// </summary>
    /// <param name="propertyName">The name of the property that changed.</param>
    protected void NotifyPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
      {
        // Raise the event
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    #region IJsonSerializer Members

    /// <summary>
    /// Reads the Json formatted data.
    /// </summary>
    public void ReadJson(IDictionary<string, object> readData)
    {
      // Only the name and captions are optional. Every flag key must be present, or the indexer
      // throws KeyNotFoundException.
      if (readData.ContainsKey("name"))
        _name = readData["name"] as string;
      if(readData.ContainsKey("viewCaption"))
        _viewcaption = readData["viewCaption"] as string;
      if (readData.ContainsKey("editCaption"))
        _editcaption = readData["editCaption"] as string;

      _isViewable = Convert.ToBoolean(readData["isViewable"]);
      _isUpdatable = Convert.ToBoolean(readData["isUpdatable"]);
      _isCollectable = Convert.ToBoolean(readData["isCollectable"]);
      _isSearchable = Convert.ToBoolean(readData["isSearchable"]);
      // Both autofill keys are required. A missing or non-string value reaches
      // GetFieldFillValueType as null.
      _updateAutofillValueType = GetFieldFillValueType(readData["updateAutofill"] as string);
      _collectAutofillValueType = GetFieldFillValueType(readData["collectAutofill"] as string);
    }

    /// <summary>
    /// Maps the string back to the shared well-known Guid constants when it matches one; any other
    /// string is parsed as a Guid. A null or malformed id makes the Guid constructor throw.
    /// </summary>
    private Guid GetFieldFillValueType(string id)
    {
      if (String.Compare(id, FieldFillValueTypeIds.None.ToString()) == 0)
        return FieldFillValueTypeIds.None;
      else if (String.Compare(id, FieldFillValueTypeIds.UserUniqueId.ToString()) == 0)
        return FieldFillValueTypeIds.UserUniqueId;
      else if (String.Compare(id, FieldFillValueTypeIds.DisplayName.ToString()) == 0)
        return FieldFillValueTypeIds.DisplayName;
      else if (String.Compare(id, FieldFillValueTypeIds.MachineName.ToString()) == 0)
        return FieldFillValueTypeIds.MachineName;
      else if (String.Compare(id, FieldFillValueTypeIds.MachineDateTime.ToString()) == 0)
        return FieldFillValueTypeIds.MachineDateTime;
      else if (String.Compare(id, FieldFillValueTypeIds.GnssReceiverDateTime.ToString()) == 0)
        return FieldFillValueTypeIds.GnssReceiverDateTime;
      else if (String.Compare(id, FieldFillValueTypeIds.Latitude.ToString()) == 0)
        return FieldFillValueTypeIds.Latitude;
      else if (String.Compare(id, FieldFillValueTypeIds.Longitude.ToString()) == 0)
        return FieldFillValueTypeIds.Longitude;
      else if (String.Compare(id, FieldFillValueTypeIds.Elevation.ToString()) == 0)
        return FieldFillValueTypeIds.Elevation;
      else if (String.Compare(id, FieldFillValueTypeIds.Speed.ToString()) == 0)
        return FieldFillValueTypeIds.Speed;
      else if (String.Compare(id, FieldFillValueTypeIds.Direction.ToString()) == 0)
        return FieldFillValueTypeIds.Direction;
      else if (String.Compare(id, FieldFillValueTypeIds.PositionDilutionOfPrecision.ToString()) == 0)
        return FieldFillValueTypeIds.PositionDilutionOfPrecision;
      else
        return new Guid(id);
    }

    /// <summary>
    /// Writes the Json formatted data.
    /// </summary>
    public void WriteJson(IDictionary<string, object> writeData)
    {
      if (!String.IsNullOrEmpty(_name))
        writeData.Add("name", _name);
      if (!String.IsNullOrEmpty(_viewcaption))
        writeData.Add("viewCaption", _viewcaption);
      if (!String.IsNullOrEmpty(_editcaption))
        writeData.Add("editCaption", _editcaption);

      writeData.Add("isViewable", _isViewable);
      writeData.Add("isUpdatable", _isUpdatable);
      writeData.Add("isCollectable", _isCollectable);
      writeData.Add("isSearchable", _isSearchable);
      // Written as Guid strings, the form GetFieldFillValueType compares against.
      writeData.Add("updateAutofill", UpdateAutoFillValueType.ToString());
      writeData.Add("collectAutofill", CollectAutoFillValueType.ToString()); 
    }

    #endregion
  }
}
