/*
 * Wraps a creatable COM class that serves both as an object filter and as an INativeType; every
 * member, including the two type properties, is extern and answered by the native component.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Catalog
{
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("29652E4E-E65E-11D3-A682-0008C7D3AE8D")]
    [ComImport]
    public class GxFilterInfoTablesClass : GxFilterInfoTables, IGxObjectFilter, ESRI.ArcGIS.Geodatabase.INativeType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([MarshalAs(UnmanagedType.Interface), In] IGxObject @object, [In][Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([MarshalAs(UnmanagedType.Interface), In] IGxObject Location, [MarshalAs(UnmanagedType.BStr), In] string newObjectName, [In][Out] ref bool objectAlreadyExists);
        /// <summary>
        /// TypeID is read-only and returns a UID object marshaled as a COM interface.
        /// </summary>
        public virtual extern UID TypeID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Description is implemented explicitly, so it is reachable only through an INativeType
        /// reference; the returned BSTR becomes a managed string.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.INativeType.Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
