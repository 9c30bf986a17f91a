/*
 * Extends IProjectTask with a settable FeatureLayerDataSource and a read-only
 * CanExtendFeatureLayerProperties flag.
 */
using System;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions
{
    public interface IProjectExtension:IProjectTask
    {
        FeatureLayerDataSource FeatureLayerDataSource { get; set; }
        Boolean CanExtendFeatureLayerProperties { get; }
    }
}
