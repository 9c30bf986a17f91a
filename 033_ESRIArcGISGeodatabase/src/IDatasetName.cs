// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Slot order follows declaration: Name, Type, Category, WorkspaceName and SubsetNames, with
    /// read/write properties taking two slots each.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7F625AC9-1B28-4756-9801-389E543ADBAF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatasetName
    {
        /// <summary>
        /// The name crosses as a BSTR in both directions.
        /// </summary>
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read-only: the dataset type can be read here but not set.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.esriDatasetType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read/write and marshaled as a BSTR, just like Name.
        /// </summary>
        string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Holds an IWorkspaceName interface pointer for reading and writing.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Read-only; returns an IEnumDatasetName enumerator of names.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IEnumDatasetName SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
