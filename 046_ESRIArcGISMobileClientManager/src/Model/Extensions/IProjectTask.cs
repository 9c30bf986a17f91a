/*
 * Describes a project task through a read-only display name, description, assembly-qualified name
 * and icon, plus a settable FeatureInfoTypeDictionary. Implementers write their own XML
 * serialization and raise property-change notifications.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;
using System.Xml.Serialization;


namespace ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions {
    public interface IProjectTask : IXmlSerializable, INotifyPropertyChanged {
        String DisplayName { get; }
        string Description { get; }
        string AssemblyQualifiedName { get; }
        ImageSource Icon { get; }
        FeatureInfoTypeDictionary FeatureInfoTypeDictionary { get; set; }
    }
}
