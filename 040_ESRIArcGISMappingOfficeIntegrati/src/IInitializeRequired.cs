/*
 * Declares the two ways a host gets its map control: build one from a view model and a
 * configuration provider, or take an existing one.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public interface IInitializeRequired
    {
        void Initialize(ViewModel model, ConfigurationProvider configProvider);
        void Initialize(MapControl mapControl);
    }
}
