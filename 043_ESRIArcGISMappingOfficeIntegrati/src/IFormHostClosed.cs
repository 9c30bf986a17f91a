/*
 * Declares one parameterless callback, OnClosed, for implementers to provide.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public interface IFormHostClosed
    {
        void OnClosed();
    }
}
