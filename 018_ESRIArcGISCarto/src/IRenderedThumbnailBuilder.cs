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
    /// Declares a COM interface with the IUnknown layout and no members, so a cast to it only tests
    /// whether the object answers for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5035F058-BE7B-4E53-9CF4-8A4DDDD7B576"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRenderedThumbnailBuilder
    {
    }
}
