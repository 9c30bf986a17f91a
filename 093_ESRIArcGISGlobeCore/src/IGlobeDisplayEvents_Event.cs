// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// ComVisible(false) hides this member-less interface from COM, so it is seen only by managed
    /// code.
    /// </summary>
    [ComVisible(false)]
    public interface IGlobeDisplayEvents_Event
    {
    }
}
