/*
 * Exposes a read-only position index for a getting-started view model.
 */
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public interface IGettingStartedViewModel
    {
        int Index { get; }
    }
}
