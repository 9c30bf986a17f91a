using System;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// A delegate used in the <see cref="ESRI.ArcGISExplorer.Environment.Shutdown">ESRI.ArcGISExplorer.Environment.Shutdown</see> method. 
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void ShutdownCallback();
}
