// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Managed wrapper for a COM class: ComImport with this Guid makes construction ask COM for the
    /// class, and each extern member marked InternalCall has no managed body, so the runtime routes
    /// every call to the native object. ClassInterfaceType.None means no class interface is
    /// generated for it.
    /// </summary>
    [ComImport, Guid("6C77C3DF-087A-4B1B-8C8A-CEB575479980"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPFieldMappingClass : GPFieldMapping, IGPFieldMapping
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IArray pTables, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace);
        /// <summary>
        /// Looks up a field map by its name string and returns an int, the same index type that
        /// GetFieldMap, RemoveFieldMap and ReplaceFieldMap take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindFieldMap([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFieldMap([In] int Index);
        /// <summary>
        /// Get-only, so callers cannot assign Fields directly; each read crosses into the native
        /// object and comes back as an interface pointer.
        /// </summary>
        public virtual extern IFields Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFieldMap([In, MarshalAs(UnmanagedType.Interface)] IGPFieldMap pFieldMap);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPFieldMap GetFieldMap([In] int Index);
        /// <summary>
        /// Takes both an index and a new field map, so it swaps the entry in place instead of
        /// needing a RemoveFieldMap and AddFieldMap pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceFieldMap([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IGPFieldMap pFieldMap);
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
