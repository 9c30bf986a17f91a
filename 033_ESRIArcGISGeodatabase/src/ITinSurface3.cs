/*
 * Declares a COM interface that managed code uses to call surface operations on a TIN held by a
 * native object. It covers Z interpolation at an X/Y point, volume and area against a reference
 * height, intersection with a second surface written into a feature class, ray location, triangle
 * normals, and extraction inside a polygon. Every member is marked InternalCall and has no managed
 * body, so each call crosses into the COM object bound by the IID in the Guid attribute. Several
 * members write into objects the caller creates beforehand instead of returning new ones.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    /// <summary>
    /// ComImport with InterfaceIsIUnknown means calls go through the native vtable in declaration
    /// order, not through IDispatch. Reordering, inserting or removing members here shifts every
    /// later slot and sends calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("6FC85CBE-929C-4482-8192-2959D4E673CD")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITinSurface3
    {
        /// <summary>
        /// Plain doubles in and a double out, so no objects are created or filled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double InterpolateZ([System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double Y);

        /// <summary>
        /// The volume and both areas come back through ref object parameters marshaled as VARIANTs,
        /// so the caller reads boxed values after the call, and Optional marks each of them
        /// optional in the COM signature. Whether the area lies outside the data area is reported
        /// separately as an out bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetVolumeAndArea([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [System.Runtime.InteropServices.In()] double referenceHeight, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriPlaneReferenceType Type, out bool pbIsOutsideDataArea, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVolume, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pSurfaceArea, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pProjectedArea);

        /// <summary>
        /// Results go into a feature class passed in rather than a returned one, so
        /// pOutFeatureClass must exist before the call. The three field names travel as BSTR
        /// strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Intersect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITinSurface pReferenceSurface, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string volumeFieldName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string surfaceAreaFieldName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string codeFieldName);

        /// <summary>
        /// The parameter is neither ref nor out, so the callee cannot hand back a new vector: the
        /// caller must create the IVector3D that receives the normal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryTriangleNormal([System.Runtime.InteropServices.In()] int Triangle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IVector3D pNormal);

        /// <summary>
        /// Same caller-allocated pattern: the result is written into the IPoint passed as
        /// pLocation, and hint is an int sent alongside the ray.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryLocate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IRay pRay, [System.Runtime.InteropServices.In()] int hint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pLocation);

        /// <summary>
        /// Results go into the caller-supplied pLocations, typed as the general IGeometry, so the
        /// caller picks the concrete geometry that receives them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryLocateWithinDistance([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IRay pRay, [System.Runtime.InteropServices.In()] double maxDistance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pLocations);

        /// <summary>
        /// Unlike the Query methods, this one returns a new ITin interface pointer built from the
        /// polygon, edge type, edge value and the two bool flags.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Geodatabase.ITin Extract([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon pBoundary, [System.Runtime.InteropServices.In()] esriTinEdgeType boundaryEdgeType, [System.Runtime.InteropServices.In()] int boundaryEdgeValue, [System.Runtime.InteropServices.In()] bool bConstrainedDelaunay, [System.Runtime.InteropServices.In()] bool bAllowEdgeSwapping);
    }


}
