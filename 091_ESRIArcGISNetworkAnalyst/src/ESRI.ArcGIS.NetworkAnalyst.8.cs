/*
 * Declares two COM-imported runtime-callable wrappers for Network Analyst server objects: one
 * exposes a service area solve's results and one exposes a travel mode's settings. Neither class
 * has managed bodies; each extern member marked InternalCall is dispatched by the runtime to the
 * COM object created from the class's Guid. Both classes share the same persistence surface: XML
 * serialization, IPersistStream stream load and save, error-info support and a minimum supported
 * namespace. Their result and setting properties are read-only.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// members through the listed interfaces; FCanCreate marks the coclass as creatable with new.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AC6957F7-A239-4B35-9FBD-ED64A0B274E9")]
    [ComImport]
    public class NAServerServiceAreaResultsClass : INAServerServiceAreaResults2, NAServerServiceAreaResults, INAServerServiceAreaResults, INAServerSolverResults2, INAServerSolverResults, IXMLSerialize, IPersist, IPersistStream, ISupportErrorInfo, IXMLVersionSupport
    {
        /// <summary>
        /// Several interfaces declare MapImage and SolveMessages, so each is implemented
        /// explicitly, and the property a caller gets depends on the interface reference used.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IMapImage INAServerSolverResults2.MapImage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geodatabase.IGPMessages INAServerSolverResults2.SolveMessages { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The same property names are repeated for INAServerServiceAreaResults, giving that
        /// interface its own explicit slots.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IMapImage INAServerServiceAreaResults.MapImage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geodatabase.IGPMessages INAServerServiceAreaResults.SolveMessages { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The INAServerServiceAreaResults2 view adds line, polygon, facility and barrier results
        /// to the shared MapImage and SolveMessages.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IMapImage INAServerServiceAreaResults2.MapImage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geodatabase.IGPMessages INAServerServiceAreaResults2.SolveMessages { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The geometry arrays carry no MarshalAs attribute, so they use the default array
        /// marshaling for interface elements.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IPolyline[] INAServerServiceAreaResults2.SALineGeometries { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerServiceAreaResults2.SALines { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Polygon geometries sit beside the SAPolygons record set, and line geometries beside
        /// SALines.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IPolygon[] INAServerServiceAreaResults2.SAPolygonGeometries { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerServiceAreaResults2.SAPolygons { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerServiceAreaResults2.Facilities { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerServiceAreaResults2.Barriers { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Serialize and Deserialize take the same IXMLSerializeData object, which carries the XML
        /// content in and out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// The public GetClassID serves IPersist, and the explicit one below gives IPersistStream
        /// its own implementation with the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load and Save read and write the object's state through a COM IStream supplied by the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL passed as int, where nonzero asks the object to clear its
        /// dirty flag after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// GetSizeMax reports an unsigned 64-bit byte count through the _ULARGE_INTEGER out
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// The riid is passed by reference so it marshals as a pointer to a GUID, as the COM
        /// signature expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        /// <summary>
        /// The returned string is marshaled from a COM BSTR into a managed string.
        /// </summary>
        public virtual extern string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// The attributes match the results class: no class interface is generated, and the coclass is
    /// creatable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CCF127C7-20AB-4981-B1B1-6EA20CB2AE47")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NAServerTravelModeClass : INAServerTravelMode2, NAServerTravelMode, INAServerTravelMode, IXMLSerialize, IPersist, IPersistStream, ISupportErrorInfo, IXMLVersionSupport
    {
        /// <summary>
        /// Travel mode settings are exposed only through explicit INAServerTravelMode2 getters, so
        /// callers must cast to that interface to read them.
        /// </summary>
        extern string INAServerTravelMode2.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string INAServerTravelMode2.ItemID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string INAServerTravelMode2.ImpedanceAttributeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string INAServerTravelMode2.TimeAttributeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string INAServerTravelMode2.DistanceAttributeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Restriction attribute names come back as an IStringArray interface rather than a managed
        /// array.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IStringArray INAServerTravelMode2.RestrictionAttributeNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Parameter values are returned as an object array, so each element's type depends on the
        /// attribute parameter it holds.
        /// </summary>
        extern object[] INAServerTravelMode2.AttributeParameterValues { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool INAServerTravelMode2.UseHierarchy { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.esriNetworkForwardStarBacktrack INAServerTravelMode2.RestrictUTurns { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// UnmanagedType.Struct marshals the precision as a COM VARIANT, so the managed value's
        /// type depends on the variant returned.
        /// </summary>
        extern object INAServerTravelMode2.OutputGeometryPrecision { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        extern ESRI.ArcGIS.esriSystem.esriUnits INAServerTravelMode2.OutputGeometryPrecisionUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The persistence members repeat those of the results class with the same signatures and
        /// marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// As in the results class, the explicit IPersistStream.GetClassID gives that interface a
        /// separate slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        /// <summary>
        /// MinNamespaceSupported comes from IXMLVersionSupport and is returned as a BSTR converted
        /// to a managed string.
        /// </summary>
        public virtual extern string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
