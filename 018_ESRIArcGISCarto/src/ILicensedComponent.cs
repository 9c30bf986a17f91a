// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares an IUnknown-derived COM interface with no members. The FOleAutomation flag marks it
    /// as automation-compatible, so type-library marshaling can carry its references.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("48DDFCE6-66E1-4E70-B4B4-8FEE45F2DA80"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILicensedComponent
    {
    }
}
