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
    /// COM interface with no members, known to COM only by this GUID; casting a COM object to it
    /// succeeds only if QueryInterface accepts the IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A96A0144-9D4D-423B-8404-294756D0CF8F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFieldDomainInfo
    {
    }
}
