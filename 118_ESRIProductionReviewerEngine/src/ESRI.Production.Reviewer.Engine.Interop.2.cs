/*
 * Declares managed wrappers for native COM classes: each class is marked ComImport with a fixed
 * CLSID, so constructing one with new makes COM create the native object, and each member is an
 * extern InternalCall stub that the runtime forwards to that object through the interfaces listed
 * on the class. RevListResourceClass is the largest wrapper, covering a resource container, filter
 * sets, a cursor driven by Reset and Next, stream and XML persistence, cloning and naming. Every
 * check class implements IRevCheckConfigUpdater with one identical method, so callers can handle
 * any of them through that single interface. No fields exist on the managed side, so all state
 * lives in the COM object behind each wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine {

    /// <summary>
    /// The Guid is the CLSID used at creation, so it must match the registered native class or new
    /// fails with a COMException. ClassInterfaceType.None means no generated class interface:
    /// callers reach members through the class itself or the interfaces it lists.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4566B4C5-6EB6-4279-8D12-347AC7745A5F")]
    public class RevListResourceClass : RevListResource, ESRI.Production.Engine.IRevListResource, ESRI.Production.Engine.IRevResource, ESRI.Production.Engine.IRevResourceContainer, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.Production.Engine.IRevResourceName {
        /// <summary>
        /// Because PreserveSig is not set, a failing HRESULT from any of these calls surfaces as an
        /// exception rather than a return code. This applies to every extern member in the file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddResource([In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResource Resource);

        /// <summary>
        /// The resource is passed as a COM interface pointer. Which instance counts as a match is
        /// decided inside the native object, not by .NET equality.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveResource([In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResource Resource);

        /// <summary>
        /// Read-only through this wrapper; the value changes only as a result of calls such as
        /// AddResource or RemoveResource made on the same object.
        /// </summary>
        public virtual extern int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The bool result uses the default COM interop marshaling for Boolean, a VARIANT_BOOL, so
        /// any nonzero native value reads as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Exists([In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResource Resource);

        public virtual extern ESRI.Production.Engine.reviewerResourceType ResourceType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Marshaled as a bare IUnknown, so the getter yields a plain object that the caller must
        /// cast to a concrete interface; that cast performs a QueryInterface and throws
        /// InvalidCastException if the interface is absent. A managed object given to the setter is
        /// handed over as a COM callable wrapper.
        /// </summary>
        public virtual extern object Resource {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IUnknown)]
            set;
        }

        /// <summary>
        /// Returns an interface pointer that the caller can use to configure the filter that the
        /// native object chooses as its default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.Production.Engine.IConstructableResourceFilter GetDefaultFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllFilters();

        /// <summary>
        /// The filter set goes in by interface pointer, so later changes a caller makes to that
        /// same set object are visible to the native side as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFilterSet([In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceFilterSet ipFilterSet);

        public virtual extern ESRI.Production.Engine.IRevResourceFilterSet CurrentFilterSet {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Reset and Next act on a cursor held inside the COM object. Two callers sharing one
        /// instance therefore share one position, and iteration state is not copied along with the
        /// wrapper reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// Each item comes back as an untyped IUnknown object and must be cast before use, in the
        /// same way as the Resource property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Next();

        /// <summary>
        /// Both IPersist and IPersistStream declare GetClassID. This public method serves IPersist,
        /// while the explicit implementation below gives IPersistStream its own slot; both are
        /// routed to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// Explicit implementation, so it is reachable only through an IPersistStream reference,
        /// not through the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads state from the given COM stream. For a round trip, the stream is expected to hold
        /// data written by Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL carried as int: 0 leaves the dirty flag as it is, and any
        /// nonzero value asks the object to clear it after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The 64-bit size comes back through an out struct rather than a return value, matching
        /// the COM signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Serialize and Deserialize are the XML counterpart of Save and Load and work on the same
        /// IXMLSerializeData object supplied by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Returns a new COM object typed only as IClone; casting it to RevListResource or another
        /// listed interface triggers a QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// Assign copies into this instance from src, while Clone produces a new object; both take
        /// or return IClone, so src must be a COM object exposing that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// IsEqual and IsIdentical both answer through VARIANT_BOOL. How the two comparisons differ
        /// is decided by the native implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// BSTR results are converted to managed strings and the native buffer is freed by the
        /// marshaler. A null BSTR arrives as a null string, so callers should allow for null as
        /// well as empty.
        /// </summary>
        public virtual extern string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Location {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string FullName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returns the workspace name as an IWorkspaceName2 interface pointer rather than a string.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspaceName2 WorkspaceName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// All the check classes from here on share this pattern: a CLSID, creatability, and one update
    /// method reached through IRevCheckConfigUpdater.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("DE5A18C7-91DE-403F-B7C7-6E9FDB9E5615")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevMinMaxExtentCheckClass : RevMinMaxExtentCheck, IRevCheckConfigUpdater {
        /// <summary>
        /// ipConfigToUpdate is [In] and the method returns void, so any result can only show up as
        /// changes inside the native object passed as ipConfigToUpdate. The caller keeps its
        /// reference and reads it back afterward, while ipOldConfig supplies the input property
        /// set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4A7D683B-BDA5-4D44-ADAC-189856E21FFE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevMinMaxIntersectionCountCheckClass : RevMinMaxIntersectionCountCheck, IRevCheckConfigUpdater {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B811CC70-2A8C-4613-817B-F860DD167309")]
    public class RevMinMaxLineLengthCheckClass : RevMinMaxLineLengthCheck, IRevCheckConfigUpdater {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    [ComImport]
    [Guid("004F84FB-7CA0-4989-9916-1E98E356B4F0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevMinMaxPartCountCheckClass : RevMinMaxPartCountCheck, IRevCheckConfigUpdater {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8313C891-B505-48A5-BA9C-20840FDE5363")]
    public class RevMinMaxPolyAreaCheckClass : RevMinMaxPolyAreaCheck, IRevCheckConfigUpdater {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    [ComImport]
    [Guid("F02DB861-5B9B-4B04-883D-ED3578F5C6BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevMinMaxVertexCountCheckClass : RevMinMaxVertexCountCheck, IRevCheckConfigUpdater {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    [ComImport]
    [Guid("3D38C0F7-499F-43C2-88FE-33D666B5EAB6")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevMinMaxZCheckClass : RevMinMaxZCheck, IRevCheckConfigUpdater {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    [ComImport]
    [Guid("21C9EA81-1AED-46D0-8CC1-B34F7E6E7855")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevMultiPartPolygonCheckClass : RevMultiPartPolygonCheck, IRevCheckConfigUpdater {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    [ComImport]
    [Guid("0AFEF068-ECB2-4CF9-8937-95D45D9528C2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevMultipartLinesCheckClass : RevMultipartLinesCheck, IRevCheckConfigUpdater {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9F472E55-9799-4CE2-9BDF-CA120E1E4A65")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevNonLinearSegmentCheckClass : RevNonLinearSegmentCheck, IRevCheckConfigUpdater {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    /// <summary>
    /// Combines IRevGeometryLinker and IRevOldTableGeoLinker on one creatable object; the two
    /// lookup methods below are its only members.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("85BF1A2E-0848-4FF7-8A02-AF0FD5522172")]
    public class RevOldTableGeoLinkerClass : RevOldTableGeoLinker, IRevGeometryLinker, IRevOldTableGeoLinker {
        /// <summary>
        /// OID is a 32-bit int, so object ids outside the Int32 range cannot be passed. The
        /// geometry comes back as an IGeometry interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry GetLinkedGeometry([In] int OID);

        /// <summary>
        /// Same lookup with an added esriGeometryType argument, which lets the caller state which
        /// kind of geometry it wants for that OID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry GetLinkedGeometryByType([In] int OID, [In] ESRI.ArcGIS.Geometry.esriGeometryType eGeometryType);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("43ADC263-3875-4829-A653-87F08D196199")]
    public class RevOrphanCheckClass : RevOrphanCheck, IRevCheckConfigUpdater {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4249585A-61EB-4AD5-BA55-6B4F73B93506")]
    public class RevPolySliverCheckClass : RevPolySliverCheck, IRevCheckConfigUpdater {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("23571911-B1B4-4E00-A08A-365F13C43347")]
    public class RevPolygonRingClosedCheckClass : RevPolygonRingClosedCheck, IRevCheckConfigUpdater {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9797833B-F42D-491B-94CF-274DE97866F5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevRegularExpressionCheckClass : RevRegularExpressionCheck, IRevCheckConfigUpdater {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    /// <summary>
    /// The last check wrapper. Like the others, it adds nothing beyond the update method, so all
    /// behavior comes from the registered native class.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F5C0160A-F84D-4E1C-8C56-231BE855AE12")]
    public class RevRelationshipsCheckClass : RevRelationshipsCheck, IRevCheckConfigUpdater {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }
}
