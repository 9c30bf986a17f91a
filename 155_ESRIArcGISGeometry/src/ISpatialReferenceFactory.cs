// Written from its callers; GUID and members as the original declaration in part 100.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Every member is an InternalCall forwarded to the native factory. Because the interface is
    /// IUnknown-based, each call binds by vtable slot, so adding, removing or reordering members
    /// would route later calls to the wrong native method. No member preserves its signature, so a
    /// failing HRESULT surfaces as an exception.
    /// </summary>
    [ComImport, Guid("6CD10B60-C4F6-11D1-BC92-0000F875BCCE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpatialReferenceFactory
    {
        /// <summary>
        /// cBytesRead reports how much of spatRefInfo was consumed, so a caller can continue
        /// parsing any text that follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateESRISpatialReference([MarshalAs(UnmanagedType.BStr)] string spatRefInfo, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference, out int cBytesRead);
        /// <summary>
        /// prj is the projection definition text itself; the FromPRJFile variant takes a path
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ISpatialReference CreateESRISpatialReferenceFromPRJ([MarshalAs(UnmanagedType.BStr)] string prj);
        /// <summary>
        /// Unlike CreateESRISpatialReference, the result comes back as the return value and no
        /// consumed length is reported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ISpatialReference CreateESRISpatialReferenceFromPRJFile([MarshalAs(UnmanagedType.BStr)] string prjFile);
        /// <summary>
        /// Counterpart of CreateESRISpatialReferenceFromPRJFile: it takes the same path form, but
        /// the reference goes in as an argument and the call returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportESRISpatialReferenceToPRJFile([MarshalAs(UnmanagedType.BStr)] string prjFile, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);
        /// <summary>
        /// The int codes in these Create methods are native type identifiers and are passed through
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IUnit CreateUnit(int unitType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ISpheroid CreateSpheroid(int spheroidType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IDatum CreateDatum(int datumType);
        /// <summary>
        /// IPrimeMeridian and IProjection are left unqualified and resolve within the enclosing
        /// ESRI.ArcGIS.Geometry namespace, the same one the other result types name in full.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPrimeMeridian CreatePrimeMeridian(int primeMeridianType);
        /// <summary>
        /// The IProjection returned here is the type whose GetDefaultParameters needs a 16-element
        /// IParameter array, and CreateParameter below creates elements of that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProjection CreateProjection(int projectionType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IParameter CreateParameter(int parameterType);
        /// <summary>
        /// Like the other Create methods, the result is marshalled as a COM interface pointer, so
        /// the caller receives a runtime-callable wrapper around the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem CreateProjectedCoordinateSystem(int pcsType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem CreateGeographicCoordinateSystem(int gcsType);
        /// <summary>
        /// The ITransformation produced here is the argument type ITransform2D.Transform takes,
        /// with Direction choosing which way it is applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ITransformation CreateGeoTransformation(int gTransformationType);
        /// <summary>
        /// Each CreatePredefined method returns an ISet collection rather than an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet CreatePredefinedProjections();
        /// <summary>
        /// The ISet return types are written with their full ESRI.ArcGIS.esriSystem name because
        /// this file has no using for that namespace, so removing the qualifier would not compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet CreatePredefinedLinearUnits();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet CreatePredefinedDatums();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet CreatePredefinedAngularUnits();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet CreatePredefinedPrimeMeridians();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet CreatePredefinedSpheroids();
    }
}
