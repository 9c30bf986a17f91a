/*
 * Holds the display and editing settings for one field of a serialized web map object: its name,
 * whether it is editable and visible, its label, tooltip, value format and string input option.
 * Each property setter stores the new value and calls OnPropertyChanged with the property's name,
 * but only when the value actually differs.
 */
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.WebMap
{
  [DataContract]
  public sealed class FieldInfo : WebMapObject
  {
    #region constructors
    #endregion

    #region public properties
    /// <summary>
    /// The contract marks this member as required, so data without a "fieldName" entry is rejected
    /// when it is read.
    /// </summary>
    [DataMember(Name = "fieldName", IsRequired = true)]
    public string FieldName
    {
      get
      {
        return _fieldName;
      }

      set
      {
        // Equal values return early, so assigning the same name again raises no notification.
        if (_fieldName != value)
        {
          _fieldName = value;
          OnPropertyChanged("FieldName");
        }
      }
    }

    /// <summary>
    /// EmitDefaultValue is not turned off here, so a false value is still written out.
    /// </summary>
    [DataMember(Name = "isEditable")]
    public bool IsEditable
    {
      get
      {
        return _isEditable;
      }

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
    /// With EmitDefaultValue set to false, a null label is left out of the output instead of being
    /// written as null.
    /// </summary>
    [DataMember(Name = "label", EmitDefaultValue = false)]
    public string Label
    {
      get
      {
        return _label;
      }
      set
      {
        if (_label != value)
        {
          _label = value;
          OnPropertyChanged("Label");
        }
      }
    }

    [DataMember(Name = "tooltip", EmitDefaultValue = false)]
    public string ToolTip
    {
      get
      {
        return _toolTip;
      }
      set
      {
        if (this._toolTip != value)
        {
          this._toolTip = value;
          this.OnPropertyChanged("ToolTip");
        }
      }
    }

    [DataMember(Name = "visible")]
    public bool Visible
    {
      get
      {
        return _visible;
      }

      set
      {
        if (_visible != value)
        {
          _visible = value;
          OnPropertyChanged("Visible");
        }
      }
    }

    /// <summary>
    /// A null FormatInfo is left out of the output, and GetFormattedValue is then not available
    /// through this field.
    /// </summary>
    [DataMember(Name = "format", EmitDefaultValue = false)]
    public FormatInfo Format
    {
      get
      {
        return _format;
      }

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
    /// The contract name "stringFieldOption" differs from the property name, so the property maps
    /// to that entry.
    /// </summary>
    [DataMember(Name = "stringFieldOption", EmitDefaultValue = false)]
    public string InputType
    {
      get
      {
        return _inputType;
      }
      set
      {
        if (_inputType != value)
        {
          _inputType = value;
          OnPropertyChanged("InputType");
        }
      }
    }
    #endregion

    #region data
    private string _fieldName;
    private bool _isEditable;
    private string _label;
    private string _toolTip;
    private bool _visible;
    private FormatInfo _format;
    private string _inputType;
    #endregion
  }
}
