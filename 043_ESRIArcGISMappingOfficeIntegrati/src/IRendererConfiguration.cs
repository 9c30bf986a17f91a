/*
 * Declares a selection-color update and a start and stop pair of renderer-change notifications.
 */
using System.Windows.Media;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public interface IRendererConfiguration
    {
        void UpdateSelectionSymbols(Color selectionColor);
        
        void OnStartRendererChange();

        void OnStopRendererChange();
    }
}
