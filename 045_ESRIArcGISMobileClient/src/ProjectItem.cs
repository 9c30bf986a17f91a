using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Provides the LoggingMode property and inherits from ExtendedProperty.
  /// </summary>
  public class LoggingExtendedProperty : ExtendedProperty, System.ComponentModel.INotifyPropertyChanged
  {
    /// <summary>
    /// Is raised when the property value has changed after calling one of the raising methods.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raised only by the public setters; the readers assign the fields directly and raise nothing.
    /// </summary>
    private void RaisePropertyChanged(String propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
    #region fields

    private IntervalMode _logginMode;
    private Unit _loggingDistanceUnit = Unit.Meter;
    /// <summary>
    /// Defaults: an interval of 10 in meters when logging by distance, and a sync interval of 300
    /// seconds with upload only.
    /// </summary>
    private long _loggingInterval = 10;
    private long _uploadInterval = 300;
    private ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.SyncDirection _direction =
      ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.SyncDirection.UploadOnly;
    private bool _allowDisable;

    #endregion

    /// <summary>
    /// Gets or Sets the logging mode (Time or Distance). 
    /// </summary>
    public IntervalMode LoggingMode
    {
      get { return _logginMode; }
      set
      {
        if (_logginMode == value)
          return;
        _logginMode = value;
        RaisePropertyChanged("LoggingMode");
      }
    }


    /// <summary>
    /// Gets or Sets the logging interval and is relative to the LoggingMode property.
    /// If the LoggingMode is Time, the value applies to seconds; if the LoggingMode is Distance,
    /// the LoggingDistanceUnit must be set to a valid distance value.
    /// </summary>
    public long LoggingInterval
    {
      get { return _loggingInterval; }
      set
      {
        if (_loggingInterval == value)
          return;
        _loggingInterval = value;
        RaisePropertyChanged("LoggingInterval");
      }
    }

    /// <summary>
    /// Gets or Sets the unit that LoggingInterval is expressed in when the LoggingMode is set to
    /// Distance. This parameter has no effect if the LoggingMode is Time.
    /// </summary>
    public Unit LoggingDistanceUnit
    {
      get { return _loggingDistanceUnit; }
      set
      {
        if (_loggingDistanceUnit == value)
          return;
        _loggingDistanceUnit = value;
        RaisePropertyChanged("LoggingDistanceUnit");
      }
    }

    /// <summary>
    /// Gets or Sets the synchronize interval in seconds.
    /// A value of 0 indicates that synchronization will only occur manually by the user.
    /// Set to -1 to completely disable synchronization (even manually).
    /// </summary>
    public long SyncInterval
    {
      get { return _uploadInterval; }
      set
      {
        if (_uploadInterval == value)
          return;
        _uploadInterval = value;
        RaisePropertyChanged("SyncInterval");
      }
    }

    /// <summary>
    /// Gets or Sets the GPS track synchronization direction.
    /// </summary>
    public ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.SyncDirection SyncDirection
    {
      get { return _direction; }
      set
      {
        if (_direction == value)
          return;
        _direction = value;
        RaisePropertyChanged("SyncDirection");
      }
    }

    /// <summary>
    /// Gets or Sets whether or not the GPS track process can be disabled by the user.
    /// </summary>
    public bool AllowDisable
    {
      get { return _allowDisable; }
      set
      {
        if (_allowDisable == value)
          return;
        _allowDisable = value;
        RaisePropertyChanged("AllowDisable");
      }
    }

    /// <summary>
    /// Load Position setting from an XML data
    /// </summary>
    /// <param name="reader"></param>
    public override void ReadXml(XmlReader reader)
    {
      string value = reader.GetAttribute("loggingMode");
      if (!String.IsNullOrEmpty(value))
        _logginMode = (IntervalMode)Convert.ToInt16(value, Utility.EnglishUSCulture.NumberFormat);
      value = reader.GetAttribute("loggingInterval");
      if (!String.IsNullOrEmpty(value))
        this._loggingInterval = Convert.ToInt64(value, Utility.EnglishUSCulture.NumberFormat);
      value = reader.GetAttribute("loggingDistanceUnit");
      if (!String.IsNullOrEmpty(value))
      {
        // Unlike the other values, this is parsed with the current culture. It is passed to
        // Unit.GetUnit as a factory code.
        int factoryCode = Convert.ToInt32(reader.GetAttribute("loggingDistanceUnit"));
        _loggingDistanceUnit = Unit.GetUnit(factoryCode);
      }
      value = reader.GetAttribute("syncInterval");
      if (!String.IsNullOrEmpty(value))
        _uploadInterval = Convert.ToInt64(value, Utility.EnglishUSCulture.NumberFormat);
      value = reader.GetAttribute("syncDirection");
      if (!String.IsNullOrEmpty(value))
        _direction = (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.SyncDirection)Enum.Parse(typeof(ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.SyncDirection), value, true);

      value = reader.GetAttribute("allowDisable");
      if (!String.IsNullOrEmpty(value))
        _allowDisable = Boolean.Parse(value);

      // Must come last because the base call advances the reader past this element.
      base.ReadXml(reader);
    }

    /// <summary>
    /// Serializes the Position settings to an XML writer.
    /// </summary>
    /// <param name="writer"></param>
    public override void WriteXml(XmlWriter writer)
    {
      // The logging mode is written to XML as its number but to JSON as its name; each reader
      // expects its own form.
      writer.WriteAttributeString("loggingMode", ((short)LoggingMode).ToString());
      writer.WriteAttributeString("loggingInterval", LoggingInterval.ToString());
      // A null unit writes no attribute, so reading it back keeps the Meter default.
      if (LoggingDistanceUnit != null)
        writer.WriteAttributeString("loggingDistanceUnit", LoggingDistanceUnit.FactoryCode.ToString());

      writer.WriteAttributeString("syncInterval", SyncInterval.ToString());
      writer.WriteAttributeString("syncDirection", SyncDirection.ToString());

      writer.WriteAttributeString("allowDisable", AllowDisable.ToString());
    }

    #region IJsonSerializer

    /// <summary>
    /// Reads the Json formatted data.
    /// </summary>
    public override void ReadJson(IDictionary<string, object> readData)
    {
      // Every key except loggingDistanceUnit is required; a missing one throws
      // KeyNotFoundException.
      _logginMode = (IntervalMode)Enum.Parse(typeof(IntervalMode), readData["loggingMode"] as string, true);
      _loggingInterval = Convert.ToInt64(readData["loggingInterval"]);
      if (readData.ContainsKey("loggingDistanceUnit"))
      {
        int factoryCode = Convert.ToInt32(readData["loggingDistanceUnit"]);
        // A factory code of 0 or less keeps the current unit.
        if (factoryCode > 0)
          _loggingDistanceUnit = Unit.GetUnit(factoryCode);
      }
      _uploadInterval = Convert.ToInt64(readData["syncInterval"]);
      _direction = (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.SyncDirection)Enum.Parse(typeof(ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.SyncDirection), readData["syncDirection"] as string, true);
      _allowDisable = Convert.ToBoolean(readData["allowDisable"]);
      base.ReadJson(readData);
    }

    /// <summary>
    /// Writes the Json formatted data.
    /// </summary>
    public override void WriteJson(IDictionary<string, object> writeData)
    {
      writeData.Add("loggingMode", LoggingMode.ToString());
      writeData.Add("loggingInterval", LoggingInterval);
      if (LoggingDistanceUnit != null)
        writeData.Add("loggingDistanceUnit", LoggingDistanceUnit.FactoryCode);
      writeData.Add("syncInterval", SyncInterval);
      writeData.Add("syncDirection", SyncDirection.ToString());
      writeData.Add("allowDisable", AllowDisable);
    }

    #endregion

  }

  /// <summary>
  /// Provides the CanAddNew property and inherits from ExtendedProperty.
  /// </summary>
  public class IdentityExtendedProperty : ExtendedProperty, System.ComponentModel.INotifyPropertyChanged
  {
    /// <summary>
    /// Is raised when the property value has changed after calling one of the raising methods.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    private void RaisePropertyChanged(String propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    #region Fields

    /// <summary>
    /// canAddnew keeps its lowercase n in both the XML and JSON keys; renaming it would stop
    /// existing settings from loading.
    /// </summary>
    private bool _allowAdd;
    private bool _forceLogin;

    #endregion

    /// <summary>
    /// Gets or Sets whether the user can CRUD users and roles.
    /// </summary>
    public bool CanAddNew
    {
      get { return _allowAdd; }
      set
      {
        if (_allowAdd == value)
          return;
        _allowAdd = value;
        RaisePropertyChanged("CanAddNew");
      }
    }

    /// <summary>
    /// Gets or Sets whether the user must enter a valid User Name and Password before accessing a project.
    /// </summary>
    public bool ForceLogin
    {
      get { return _forceLogin; }
      set
      {
        if (_forceLogin == value)
          return;
        _forceLogin = value;
        RaisePropertyChanged("ForceLogin");
      }
    }

    /// <summary>
    /// Load Identity setting from an XML data
    /// </summary>
    /// <param name="reader"></param>
    public override void ReadXml(XmlReader reader)
    {
      string value = reader.GetAttribute("canAddnew");
      if (!String.IsNullOrEmpty(value))
        this._allowAdd = Boolean.Parse(value);

      value = reader.GetAttribute("forceLogin");
      if (!String.IsNullOrEmpty(value))
        _forceLogin = Boolean.Parse(value);

      // Called after the attributes are read, because it moves the reader on.
      base.ReadXml(reader);
    }

    /// <summary>
    /// Serializes the Identity settings to an XML writer.
    /// </summary>
    /// <param name="writer"></param>
    public override void WriteXml(XmlWriter writer)
    {
      writer.WriteAttributeString("canAddnew", CanAddNew.ToString());
      writer.WriteAttributeString("forceLogin", ForceLogin.ToString());
    }

    #region IJsonSerializer Members

    /// <summary>
    /// Reads the Json formatted data.
    /// </summary>
    public override void ReadJson(IDictionary<string, object> readData)
    {
      // Both keys are required in JSON, while in XML both are optional.
      _allowAdd = Convert.ToBoolean(readData["canAddnew"]);
      _forceLogin = Convert.ToBoolean(readData["forceLogin"]);
      base.ReadJson(readData);
    }

    /// <summary>
    /// Writes the Json formatted data.
    /// </summary>
    public override void WriteJson(IDictionary<string, object> writeData)
    {
      writeData.Add("canAddnew", CanAddNew);
      writeData.Add("forceLogin", ForceLogin);
    }

    #endregion
  }

  /// <summary>
  /// Represents the extension stored at project level.
  /// </summary>
  public abstract class ExtendedProperty : IDynamicXmlSerializable, IXmlSerializable, IJsonSerializer
  {
    private string _assemblyQualifiedName;
    /// <summary>
    /// Falls back to the runtime type's name, so a subclass can be recreated without setting this
    /// value.
    /// </summary>
    string IDynamicXmlSerializable.AssemblyQualifiedName
    {
      get
      {
        if (string.IsNullOrEmpty(_assemblyQualifiedName))
          _assemblyQualifiedName = GetType().AssemblyQualifiedName;

        return _assemblyQualifiedName;
      }
      set
      {
        _assemblyQualifiedName = value;
      }
    }

    /// <summary>
    /// This method is reserved and should not be used.
    /// </summary>
    public XmlSchema GetSchema()
    {
      return null;
    }

    /// <summary>
    /// This method supports the extension framework and should not be used by external code.
    /// </summary>
    /// <param name="reader"></param>
    public virtual void ReadXml(XmlReader reader)
    {
      if (reader == null)
        throw new ArgumentNullException("reader");

      // Subclasses read their attributes first and then call this to step past the element.
      reader.Read();
    }

    /// <summary>
    /// Serializes the extended property instance to an XML writer.
    /// </summary>
    /// <param name="writer">An <see cref="XmlWriter"/> that represents the output stream where the state data can be serialized to XML.</param>
    public virtual void WriteXml(XmlWriter writer)
    {
    }

    /// <summary>
    /// Reads the Json formatted data.
    /// </summary>
    public virtual void ReadJson(IDictionary<string, object> readData)
    {
    }

    /// <summary>
    /// Writes the Json formatted data.
    /// </summary>
    public virtual void WriteJson(IDictionary<string, object> writeData)
    {
    }
  }

}
