/*
 * Declares the COM interface of an interpreter that turns a set of features into an
 * IFBGeometryCollection and writes or deletes such collections. It exposes a write-only
 * environment, a settable target feature class and subtype, and the target's spatial reference.
 * Single features go through the unit read and write calls. Write and delete report success as a
 * bool and return counts through out parameters.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members carry DispIds, but with an IUnknown-only interface type, calls go through vtable
    /// order. The declaration order here is what must match the native interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport, Guid("7A416653-ABAB-4D3A-A174-ABEB320D9F1C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFBGeometryInterpreter
    {
        /// <summary>
        /// Environment has no getter, so callers that need it later have to keep their own
        /// reference.
        /// </summary>
        [DispId(0x60010000)]
        IFBEnvironment Environment { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010001)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010002)]
        string DisplayName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010003)]
        IFeatureClass CurrentTarget { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010005)]
        int CurrentSubType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60010007)]
        ISpatialReference TargetSpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFBGeometryCollection ReadFBGeometries([In, MarshalAs(UnmanagedType.Interface)] ISet ipSetofFeatures);
        /// <summary>
        /// The collection is passed by ref with both In and Out, so the native side may hand back a
        /// different collection object. The bool result and the two out counters are only
        /// meaningful after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool WriteFBGeometries([In, Out, MarshalAs(UnmanagedType.Interface)] ref IFBGeometryCollection ipFBGeometryCollection, [In] bool blnUpdate, out int intNumberUpdates, out int intNumberAdds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DeleteFBGeometries([In, MarshalAs(UnmanagedType.Interface)] IFBGeometryCollection ipFBGeometryCollection, out int intNumberDeletes);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasFBProperties([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatureClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFBPropertiesIndex([In, MarshalAs(UnmanagedType.Interface)] IFeature ipFeature);
        /// <summary>
        /// The IFBGeometry reference is In and Out, so the callee may replace the object the caller
        /// passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PerformUnitRead([In, MarshalAs(UnmanagedType.Interface)] IFeature ipFeature, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IFBGeometry ipFBGeometry);
        /// <summary>
        /// Unlike the ref parameter of PerformUnitRead, ipFeature carries only the In attribute,
        /// not Out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PerformUnitWrite([In, MarshalAs(UnmanagedType.Interface)] IFBGeometry ipFBGeometry, [In, MarshalAs(UnmanagedType.Interface)] ref IFeature ipFeature);
    }
}
