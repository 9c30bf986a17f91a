using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using System.Windows; 


namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// Project extension contains mobile map composition, data sources, queries, logging configuration and so on.
    /// It requires MobileClient product library and a valid license to use it.
    /// </summary>
    public interface IProjectExtension : IProjectTask
    {
        /// <summary>
        /// Write only; the extension receives the current project name.
        /// </summary>
        string ProjectName { set; }

        /// <summary>
        /// provide MobileMap content in form of FeatureSource Model
        /// </summary>
        ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels.FeatureSourceModel FeatureSourceModel
        { set; }

        /// <summary>
        /// Tells whether the extension can add its own properties to the feature source.
        /// </summary>
        bool CanExtendFeatureSourceProperties
        {
            get;
        }

        /// <summary>
        /// indicates the extension can be removed from project
        /// </summary>
        bool CanRemove
        {
            get;
        }

    }
}
