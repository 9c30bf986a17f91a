// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A member-less COM interface reached through IUnknown; holding an object as this type only
    /// proves that it answered QueryInterface for this GUID.
    /// </summary>
    [ComImport, Guid("ACEC9AEB-77B4-4B35-88EB-F660F76F91D8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITextBackground2
    {
    }
}
