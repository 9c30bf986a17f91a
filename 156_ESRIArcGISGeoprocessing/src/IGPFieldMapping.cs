// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// IUnknown-based interface whose member order fixes the native vtable layout, so reordering or
    /// inserting members here would send calls to the wrong slot. GPFieldMappingClass implements
    /// it.
    /// </summary>
    [ComImport, Guid("E2E3C1BD-6CE0-4FFC-9140-6C6E21EB9E0E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPFieldMapping
    {
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IArray pTables, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace);
        /// <summary>
        /// Returns an int and takes a BSTR name.
        /// </summary>
        int FindFieldMap([In, MarshalAs(UnmanagedType.BStr)] string Name);
        void RemoveFieldMap([In] int Index);
        IFields Fields { [return: MarshalAs(UnmanagedType.Interface)] get; }
        void AddFieldMap([In, MarshalAs(UnmanagedType.Interface)] IGPFieldMap pFieldMap);
        [return: MarshalAs(UnmanagedType.Interface)]
        IGPFieldMap GetFieldMap([In] int Index);
        void ReplaceFieldMap([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IGPFieldMap pFieldMap);
        /// <summary>
        /// Read-only int count of field maps held by the native object.
        /// </summary>
        int Count { get; }
    }
}
