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
    /// Declares an IUnknown-based COM interface with no members. Casting a COM object to it runs
    /// QueryInterface for this GUID and throws InvalidCastException when the object refuses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("12E48B7B-1A16-4584-8B03-1E9E4ECA7281"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDimensionClassExtension
    {
    }
}
