// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Hidden from COM and declares no members, so it adds nothing to the types that inherit it.
    /// </summary>
    [ComVisible(false)]
    public interface ITxDocumentEvents_Event
    {
    }
}
