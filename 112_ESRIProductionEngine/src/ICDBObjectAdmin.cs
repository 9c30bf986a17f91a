// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The stored row of a product library object, for writing its attributes.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C219A93C-6E6D-497F-ACE1-70362292AE59"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICDBObjectAdmin
    {
        IRowBuffer RowBuffer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
