/*
 * Abstract base for the controls that plug into a project as extensions and tasks. It gives fixed
 * defaults: support for all platforms, permission to extend feature layer properties, a null
 * description, a null icon and no XML schema. Subclasses must supply DisplayName and may override
 * the feature-layer and dictionary properties, the XML reading and writing (which by default do
 * nothing) and the description.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;
using ESRI.ArcGIS.Mobile.ClientManager.Model;
using System.Windows.Media;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
  public abstract class ProjectDocumentItemControl : UserControl, IProjectExtension, IProjectTask, IXmlSerializable, INotifyPropertyChanged
  {
    #region IProjectExtension Members

    public abstract string DisplayName { get; }

    public virtual string Description 
    {
        get { return null; }
        
    }

    public virtual FeatureLayerDataSource FeatureLayerDataSource { get; set; }

    public virtual FeatureInfoTypeDictionary FeatureInfoTypeDictionary { get; set; }
      


    public SupportedPlatform SupportedPlatform
    {
      get { return SupportedPlatform.All; }
    }

    public bool CanExtendFeatureLayerProperties
    {
      get { return true; }
    }

    public string AssemblyQualifiedName
    {
      // Takes the runtime type's assembly-qualified name, so each subclass reports its own type,
      // formatted by Utility.
      get { return Utility.FormatAssemblyQualifiedString(this.GetType().AssemblyQualifiedName); }
    }
    #endregion

    #region IXmlSerializable Members

    public XmlSchema GetSchema()
    {
      return null;
    }

    public virtual void ReadXml(XmlReader reader)
    {
    }

    public virtual void WriteXml(XmlWriter writer)
    {
    }
    #endregion


    public ImageSource Icon
    {
      get { return null; }
    }

    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises PropertyChanged for the given name only when there are subscribers.
    /// </summary>
    protected void RaisepropertyChangedEvent(string propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion
  }
}
