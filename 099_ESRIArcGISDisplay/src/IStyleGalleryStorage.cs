// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares one method, AddFile, which hands a path to the COM object as a BSTR and returns
    /// nothing, so a failure surfaces only as a COM exception raised from the failing HRESULT.
    /// </summary>
    [ComImport, Guid("E2BF37E5-A02D-43D4-B6EA-1C0D43BB8F4C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStyleGalleryStorage
    {
            void AddFile([In, MarshalAs(UnmanagedType.BStr)] string Path);
    }
}
