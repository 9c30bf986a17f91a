// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// With no members declared, a cast to this type serves only as a QueryInterface test for this
    /// GUID.
    /// </summary>
    [ComImport, Guid("D96BBCB7-008C-4E04-B945-5E6A130578B8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBalloonCallout
    {
    }
}
