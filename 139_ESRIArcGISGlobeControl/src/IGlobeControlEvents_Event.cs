// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeControl
{
    /// <summary>
    /// A managed-only event interface, kept out of COM by ComVisible(false), that GlobeControl
    /// inherits.
    /// </summary>
    [ComVisible(false)]
    public interface IGlobeControlEvents_Event
    {
    }
}
