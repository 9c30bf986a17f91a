using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.WebMap
{
  /// <summary>
  /// Represents popup definition - a series of tables and descriptions. Each popup window can be defined only once for a data source (e.g. defined in <see cref="FeatureCollection"/>) but could be used for one or multiple corresponding presentations (e.g. <see cref="FeatureLayer"/>).
  /// <para/>
  /// If it is specified in the web map json it overrides any popup information specified in the data source.
  /// </summary>
  [DataContract]
  public sealed class FieldInfo : WebMapObject
  {
    /// <summary>
    /// WebMapObject's reader does not enforce IsRequired on fieldName. A missing key leaves
    /// FieldName null.
    /// </summary>
    private string _fieldName;
    private bool _isEditable;
    private string _label;
    private string _toolTip;
    private bool _visible;
    private FormatInfo _format;
    private string _inputType;

    /// <summary>
    /// Field name as defined in the FeatureClass.
    /// </summary>
    [DataMember(Name = "fieldName", IsRequired = true)]
    public string FieldName
    {
      get { return _fieldName; }

      set
      {
        if (_fieldName != value)
        {
          _fieldName = value;
          OnPropertyChanged("FieldName");
        }
      }
    }

    /// <summary>
    /// True if the field is editable (currently not in use).
    /// </summary>
    [DataMember(Name = "isEditable")]
    public bool IsEditable
    {
      // "isEditable" and "visible" emit default values, so false is written explicitly.
      get { return _isEditable; }

      set
      {
        if (_isEditable != value)
        {
          _isEditable = value;
          OnPropertyChanged("IsEditable");
        }
      }
    }

    /// <summary>
    /// Given field name if not set.
    /// </summary>
    [DataMember(Name = "label", EmitDefaultValue = false)]
    public string Label
    {
      // Label, tooltip, format and stringFieldOption are omitted from the output when null.
      get { return _label; }

      set
      {
        if (_label != value)
        {
          _label = value;
          OnPropertyChanged("Label");
        }
      }
    }

    /// <summary>
    /// Provides notes about the field.
    /// </summary>
    [DataMember(Name = "tooltip", EmitDefaultValue = false)]
    public string ToolTip
    {
      get { return _toolTip; }

      set
      {
        if (_toolTip != value)
        {
          _toolTip = value;
          OnPropertyChanged("ToolTip");
        }
      }
    }

    /// <summary>
    /// True if visible in the popup.
    /// </summary>
    [DataMember(Name = "visible")]
    public bool IsVisible
    {
      get { return _visible; }

      set
      {
        if (_visible != value)
        {
          _visible = value;
          OnPropertyChanged("IsVisible");
        }
      }
    }

    /// <summary>
    /// Whether the attribute value should be formatted with digit separators and the # of decimal places to display.
    /// </summary>
    [DataMember(Name = "format", EmitDefaultValue = false)]
    public FormatInfo Format
    {
      get { return _format; }
      set
      {
        if (_format != value)
        {
          _format = value;
          OnPropertyChanged("Format");
        }
      }
    }

    /// <summary>
    /// Whether to show a textbox or a text area for user for editing a string value.
    /// </summary>
    [DataMember(Name = "stringFieldOption", EmitDefaultValue = false)]
    public string InputType
    {
      // Serialized under the key "stringFieldOption".
      get { return _inputType; }

      set
      {
        if (_inputType != value)
        {
          _inputType = value;
          OnPropertyChanged("InputType");
        }
      }
    }
  }
}
