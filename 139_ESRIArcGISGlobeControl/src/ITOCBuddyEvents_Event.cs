// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TOCControl
{
    /// <summary>
    /// An empty managed-only interface that ComVisible(false) keeps out of COM type export.
    /// </summary>
    [ComVisible(false)]
    public interface ITOCBuddyEvents_Event
    {
    }
}
