using System.Xml.Serialization; 
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using System.ComponentModel; 

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// Project base Task
    /// </summary>
    public interface IProjectTask : IXmlSerializable, IJsonSerializer, INotifyPropertyChanged, IValidate
    {
        /// <summary>
        /// Name shown in the UI; validation reports a missing display name as
        /// TASK_DISPLAYNAME_REQUIRED.
        /// </summary>
        string DisplayName { get; }

        string Description { get; }
        
        /// <summary>
        /// Assembly qualified type name, so the task's type can be found again by name.
        /// </summary>
        string AssemblyQualifiedName
        {
            get;
        }

        /// <summary>
        /// Assembly file name of the extension.
        /// </summary>
        string AssemblyFileName
        {
            get;
        }

        /// <summary>
        /// icon for extension UI. 16 X 16 size is preferred.
        /// </summary>
        ImageSource Icon
        {
            get;
        }

        /// <summary>
        /// Write only; feature type information given to the task.
        /// </summary>
        FeatureInfoTypeDictionary FeatureInfoTypeDictionary
        { set; }
        
        /// <summary>
        /// Tells whether the task is shown in the UI.
        /// </summary>
        bool IsVisible
        {
            get; 
        }

        /// <summary>
        /// UI may use this property to determine whether to highlight the corresponding buttons
        /// </summary>
        bool IsSelected { get; set; }

        /// <summary>
        /// Called when the task is added to a project.
        /// </summary>
        void OnAdded();

        /// <summary>
        /// Called when the task is removed from a project.
        /// </summary>
        void OnRemoved();

        /// <summary>
        /// Called on open and close, passing the project's edit status.
        /// </summary>
        void OnProjectOpened(EditStatus status);
        void OnProjectClosed(EditStatus status);
    }
}
