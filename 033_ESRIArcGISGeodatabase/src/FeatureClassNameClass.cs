// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// COM-creatable class implementing the feature-class, dataset and generic name interfaces;
    /// every member is an InternalCall extern, so each property read or write and the Open call go
    /// straight to the native object. Geometry settings (ShapeType, FeatureType, ShapeFieldName)
    /// and location settings (Name, WorkspaceName, FeatureDatasetName) are separate properties the
    /// caller fills in, and Open then returns whatever the native object produces from them.
    /// </summary>
    [ComImport, Guid("0DE3C9E9-4C72-496A-9586-5E6FB750D352"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FeatureClassNameClass : FeatureClassName, IFeatureClassName, IDatasetName, IName
    {
        /// <summary>
        /// Explicit implementation of IName.NameString, so it is reachable only through an IName
        /// reference, not through a FeatureClassNameClass variable.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Uses the geometry library's esriGeometryType enum, while FeatureType below uses this
        /// namespace's esriFeatureType.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.esriGeometryType ShapeType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Takes and returns another name object, not an opened dataset; it is marshalled as a COM
        /// interface pointer.
        /// </summary>
        public virtual extern IDatasetName FeatureDatasetName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern esriFeatureType FeatureType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Strings cross the COM boundary as BSTRs in both directions, as with Name and Category
        /// below.
        /// </summary>
        public virtual extern string ShapeFieldName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Read-only: the dataset type is reported by the native object and cannot be set from this
        /// class.
        /// </summary>
        public virtual extern esriDatasetType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern IWorkspaceName WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Read-only enumeration of names; there is no setter, so subsets cannot be assigned here.
        /// </summary>
        public virtual extern IEnumDatasetName SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns a plain object marshalled as IUnknown, so the caller must cast it to the
        /// interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();
    }
}
