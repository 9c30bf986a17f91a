/*
 * Exposes a creatable COM resource object through many interfaces at once: a container that adds,
 * removes, counts and tests resources, a Reset/Next walk, and filter-set handling. It also covers
 * stream and XML persistence, cloning, and read-only name details. Every member is an extern
 * InternalCall stub, so all state lives in the native object and each call crosses COM interop
 * with the marshaling on its signature.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach these
    /// members only through the listed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4566B4C5-6EB6-4279-8D12-347AC7745A5F")]
    public class RevListResourceClass : RevListResource, ESRI.Production.Engine.IRevListResource, ESRI.Production.Engine.IRevResource, ESRI.Production.Engine.IRevResourceContainer, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.Production.Engine.IRevResourceName
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddResource([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResource Resource);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveResource([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResource Resource);

        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Exists([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResource Resource);

        public virtual extern ESRI.Production.Engine.reviewerResourceType ResourceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Typed as object and marshaled as a raw IUnknown in both directions, so callers cast the
        /// getter's result to the interface they expect.
        /// </summary>
        public virtual extern object Resource
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IUnknown)]
            set;
        }

        /// <summary>
        /// Returns the filter as an interface pointer. RemoveAllFilters, AddFilterSet and
        /// CurrentFilterSet act on filter state kept inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.Production.Engine.IConstructableResourceFilter GetDefaultFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllFilters();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFilterSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceFilterSet ipFilterSet);

        public virtual extern ESRI.Production.Engine.IRevResourceFilterSet CurrentFilterSet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// Reset and Next are the two cursor calls, and Next's result arrives as a bare IUnknown
        /// that the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// IPersistStream redeclares GetClassID, so it gets its own explicit implementation beside
        /// the public IPersist one above. Both are forwarded to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int; a nonzero value asks the object to clear
        /// its dirty state after writing to the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports the largest byte count Save may write, as an unsigned 64-bit struct returned
        /// through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Serialize and Deserialize are the XML counterparts to Save and Load, working through an
        /// IXMLSerializeData object instead of a stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Clone, Assign, IsEqual and IsIdentical come from IClone. IsEqual compares contents,
        /// while IsIdentical asks whether both references denote the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Name, Location and FullName are read-only strings returned as BSTRs and converted to
        /// managed strings by the marshaler.
        /// </summary>
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Location
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern IWorkspaceName2 WorkspaceName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
