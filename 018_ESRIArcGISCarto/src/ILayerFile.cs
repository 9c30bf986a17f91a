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
    /// File-handling COM interface. Each path argument passes as an input-only BSTR, and a failing
    /// HRESULT from any call surfaces as a .NET exception.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4CCC6DF0-6C0C-4837-A3E3-5411309AC55C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerFile
    {
        /// <summary>
        /// SpecialName together with the get_ prefix marks this as a parameterized property
        /// accessor that takes a path. The bool result is marshaled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_IsPresent([In, MarshalAs(UnmanagedType.BStr)] string sFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_IsReadOnly([In, MarshalAs(UnmanagedType.BStr)] string sFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void New([In, MarshalAs(UnmanagedType.BStr)] string sFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Open([In, MarshalAs(UnmanagedType.BStr)] string sFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();

        /// <summary>
        /// Receives the layer as an ILayer interface pointer, so the object passed must answer
        /// QueryInterface for that IID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplaceContents([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string sFile);
    }
}
