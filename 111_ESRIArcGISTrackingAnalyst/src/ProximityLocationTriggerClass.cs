/*
 * Exposes a COM location-trigger object to .NET code: the ComImport attribute and GUID make `new
 * ProximityLocationTriggerClass()` create the registered COM class. Each member is extern with
 * InternalCall and has no managed body, so the runtime forwards every call to the matching slot of
 * the COM interface. A failing HRESULT from any call is raised as a .NET exception rather than
 * returned as a code. The shape column, event id column and test feature class can be set either
 * through the public set_ methods or through the write-only ILocationTrigger properties at the
 * end, and both forms reach the COM object.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.GeoDatabaseExtensions;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("5EF6EB88-5068-41E1-B2A4-14283A8276BD"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class ProximityLocationTriggerClass : ProximityLocationTrigger, IProximityLocationTrigger, ILocationTrigger, ILocationTriggerAdmin, ISupportErrorInfo
    {
        /// <summary>
        /// The name and description come back as BSTRs, which the interop layer turns into managed
        /// strings.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern bool Invertable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// No managed code links this setter to Invertable; both accessors forward straight to the
        /// COM object.
        /// </summary>
        public virtual extern bool Inverted { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ShapeColumn([In] int A_1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EventIdColumn([In] int A_1);
        /// <summary>
        /// The feature class travels as a COM interface pointer, and a null reference is marshaled
        /// as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TestFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass A_1);
        /// <summary>
        /// This method returns nothing, so the only outcome a caller can observe is whether it
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeometryIsCompatible([In] esriGeometryType eTypeA, [In] esriGeometryType eTypeB);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EvaluateFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature piFeature);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EvaluateDataMessage([In, MarshalAs(UnmanagedType.Interface)] IDataMessage piDataMessage);
        public virtual extern IGeometry TestGeometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// ComAliasName only records the type-library alias OLE_HANDLE; the window handle itself is
        /// marshaled as a plain 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void configure([In, ComAliasName("stdole.OLE_HANDLE")] int hParentWindowHandle, [In, MarshalAs(UnmanagedType.Interface)] ISet piObjects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitializeState();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        /// <summary>
        /// These explicit implementations can be called only through an ILocationTrigger reference;
        /// they appear there as set-only properties, while callers holding the class type use the
        /// set_ methods above.
        /// </summary>
        extern int ESRI.ArcGIS.Carto.ILocationTrigger.EventIdColumn { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int ESRI.ArcGIS.Carto.ILocationTrigger.ShapeColumn { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.Geodatabase.IFeatureClass ESRI.ArcGIS.Carto.ILocationTrigger.TestFeatureClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
