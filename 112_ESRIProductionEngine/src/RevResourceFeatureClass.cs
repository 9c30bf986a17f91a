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
    /// Members forward to the native resource created from this Guid. The attributes and members
    /// match RevFCWithTopoResourceClass, RevResourceGeoNetworkClass and RevResourceWorkspaceClass,
    /// so only this Guid sets it apart. It combines filtering and iteration with stream
    /// persistence, XML serialization and cloning.
    /// </summary>
    [ComImport, Guid("535BF382-634C-4FFC-A47E-A5A5C0B46E43"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevResourceFeatureClass : IRevResource
    {
        /// <summary>
        /// Filters are added as sets and cleared only together; no member shown drops one set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IConstructableResourceFilter GetDefaultFilter();
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void RemoveAllFilters();
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddFilterSet([In, MarshalAs(UnmanagedType.Interface)] IRevResourceFilterSet ipFilterSet);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Reset();
        /// <summary>
        /// Next is typed as object, so each returned item needs a cast before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern object Next();
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is an int, so pass nonzero or 0 instead of a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The maximum size arrives as an esriSystem _ULARGE_INTEGER through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// Clone hands back IClone, so the copy is cast to IRevResource to reach the resource
        /// members. Assign, IsEqual and IsIdentical take any IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// Marshaled as a COM VARIANT in both directions, so the property accepts any
        /// VARIANT-convertible value and returns it typed as object.
        /// </summary>
        public virtual extern object Resource { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern reviewerResourceType ResourceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
