// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares no members, so a cast to it only runs QueryInterface for this GUID and offers
    /// nothing to call beyond IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CC1C70DC-45BF-408A-BCEE-98F0DC171F32"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPNInstancePopulator
    {
    }
}
