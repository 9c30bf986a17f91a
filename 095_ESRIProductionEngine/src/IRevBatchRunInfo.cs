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
    /// The interface is bound by its Guid and by slot order: first Start and Stop, then the four
    /// methods that move data between this object and row buffers or property sets.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C3D9D24E-53D0-4E64-A31D-74BCA1719863"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevBatchRunInfo
    {
        /// <summary>
        /// Start and Stop return DateTime. COM interop converts the native DATE value into a .NET
        /// DateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        DateTime Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        DateTime Stop();
        /// <summary>
        /// Loading and writing come in matching row-buffer and property-set forms. The row-buffer
        /// forms also take an IFields next to the buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeFromRowBuffer([In] [MarshalAs(UnmanagedType.Interface)] IRowBuffer RowBuffer, [In] [MarshalAs(UnmanagedType.Interface)] IFields ipFields);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeWithProperties([In] [MarshalAs(UnmanagedType.Interface)] IPropertySet ipProps);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteToRowBuffer([In] [MarshalAs(UnmanagedType.Interface)] IRowBuffer RowBuffer, [In] [MarshalAs(UnmanagedType.Interface)] IFields ipFields);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteToProperties([In] [MarshalAs(UnmanagedType.Interface)] IPropertySet ipProps);
    }
}
