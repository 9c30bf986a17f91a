/*
 * Declares a vtable-bound COM interface that .NET code uses to reach a native spatial reference
 * factory. Callers cast a runtime callable wrapper to this interface, which queries the object for
 * the Guid below, and each call then goes to a fixed slot. The methods build spatial references
 * from text, from a file path or from an integer code, and write one to a file. Others create the
 * parts of a spatial reference from integer codes: units, spheroids, datums, prime meridians,
 * projections, parameters, coordinate systems and transformations. Some return sets of predefined
 * objects. No state is kept on the managed side, and each result is a COM interface pointer
 * wrapped by the runtime.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The interface is IUnknown-based and ComImport, so slot positions follow declaration order
    /// after IUnknown's three methods. Deriving from ISpatialReferenceFactory adds no slots, so
    /// every member must appear here in the native order. Moving or removing one shifts later calls
    /// onto the wrong native methods.
    /// </summary>
    [ComImport()]
    [Guid("1F050200-DA7F-11D3-9F60-00C04F6BDD7F")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpatialReferenceFactory2 : ESRI.ArcGIS.Geometry.ISpatialReferenceFactory {
        
        /// <summary>
        /// With no PreserveSig, a failing HRESULT is raised as an exception. The reference and the
        /// int come back only through out parameters, and the text is sent as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateESRISpatialReference([MarshalAs(UnmanagedType.BStr)] string spatRefInfo, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference, out int cBytesRead);
        
        /// <summary>
        /// The last out pointer of the native method becomes this return value. Here prj is passed
        /// as text, while the next method takes a path string instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ISpatialReference CreateESRISpatialReferenceFromPRJ([MarshalAs(UnmanagedType.BStr)] string prj);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ISpatialReference CreateESRISpatialReferenceFromPRJFile([MarshalAs(UnmanagedType.BStr)] string prjFile);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportESRISpatialReferenceToPRJFile([MarshalAs(UnmanagedType.BStr)] string prjFile, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);
        
        /// <summary>
        /// Each int in these Create methods is a code that the native factory interprets. This
        /// interface applies no range checks, so an unknown code shows up only as whatever the
        /// native call returns, or as an exception raised from its HRESULT.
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
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IPrimeMeridian CreatePrimeMeridian(int primeMeridianType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IProjection CreateProjection(int projectionType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IParameter CreateParameter(int parameterType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem CreateProjectedCoordinateSystem(int pcsType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem CreateGeographicCoordinateSystem(int gcsType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ITransformation CreateGeoTransformation(int gTransformationType);
        
        /// <summary>
        /// These calls take no input and return a set interface, so callers read the native objects
        /// through ISet rather than receiving a managed collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet CreatePredefinedProjections();
        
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
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet CreatePredefinedGeographicTransformations();
        
        /// <summary>
        /// Takes a single int code and returns a whole spatial reference, in contrast to the
        /// part-level Create methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ISpatialReference CreateSpatialReference(int srID);
        
        /// <summary>
        /// This member holds the last slot, so new members can only be appended below it without
        /// disturbing the earlier slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet GetPredefinedGeographicTransformations();
    }
}
