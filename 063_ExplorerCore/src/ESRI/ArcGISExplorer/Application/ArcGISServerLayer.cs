using System;

using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Data;


namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// Delegate to DownloadStringCompleted method
    /// </summary>
    public delegate void DownloadStringCompletedEventHandler2(object sender, DownloadStringCompletedEventArgs2 e);
}
