// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no members; casting a COM object to it runs QueryInterface for this GUID and gives
    /// nothing to call.
    /// </summary>
    [ComImport, Guid("994C7AC8-36BD-4722-86D7-70C2FCC4FE5D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISymbolCollectionImpl
    {
    }
}
