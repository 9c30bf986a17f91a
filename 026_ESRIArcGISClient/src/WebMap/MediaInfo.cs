/*
 * Describes one media item shown in a popup: its caption, title, value and media type. The Type
 * enum is not serialized directly. Just before writing, the serialization hooks copy it into the
 * string property TypeInternal, and just after reading, they parse it back from there with
 * EnumSerializer, so the enum and its string form stay in step.
 */
using System;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Client.Portal.Utils;

namespace ESRI.ArcGIS.Client.WebMap
{
  [DataContract]
  public sealed class MediaInfo : WebMapObject
  {
    #region constructors
    #endregion

    #region public properties
    [DataMember(Name = "caption", EmitDefaultValue = false)]
    public string Caption
    {
      get
      {
        return _caption;
      }
      set
      {
        if (_caption != value)
        {
          _caption = value;
          OnPropertyChanged("Caption");
        }
      }
    }

    [DataMember(Name = "title", EmitDefaultValue = false)]
    public string Title
    {
      get
      {
        return _title;
      }
      set
      {
        if (_title != value)
        {
          _title = value;
          OnPropertyChanged("Title");
        }
      }
    }

    [DataMember(Name = "value", EmitDefaultValue = false)]
    public MediaInfoValue Value
    {
      get
      {
        return _value;
      }
      set
      {
        if (_value != value)
        {
          _value = value;
          OnPropertyChanged("Value");
        }
      }
    }

    /// <summary>
    /// This is the form of Type that is written and read. Code should use Type, because this
    /// property is refreshed only by the hooks below.
    /// </summary>
    [DataMember(Name = "type")]
    internal string TypeInternal { get; set; }

    public MediaType Type
    {
      get
      {
        return _type;
      }

      set
      {
        if (_type != value)
        {
          _type = value;
          OnPropertyChanged("Type");
        }
      }
    }
    #endregion

    #region internal methods
    /// <summary>
    /// The serializer runs this after it has filled TypeInternal, which turns the stored text back
    /// into the Type enum.
    /// </summary>
    [OnDeserialized]
    internal void OnDeserialized(StreamingContext ctx)
    {
      Type = EnumSerializer<MediaType>.Deserialize(TypeInternal);
    }

    /// <summary>
    /// The serializer runs this before it writes the object, so the "type" entry reflects the
    /// current Type.
    /// </summary>
    [OnSerializing]
    internal void OnSerializing(StreamingContext ctx)
    {
      TypeInternal = EnumSerializer<MediaType>.Serialize(Type);
    }

    /// <summary>
    /// These overrides let the conversions run without a serializer call. They pass a default
    /// StreamingContext, which the hooks do not use.
    /// </summary>
    internal override void OnDeserialized()
    {
      OnDeserialized(default(StreamingContext));
    }

    internal override void OnSerializing()
    {
      OnSerializing(default(StreamingContext));
    }
    #endregion

    #region data
    private string _caption;
    private string _title;
    private MediaInfoValue _value;
    private MediaType _type;
    #endregion
  }
}
