// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Wraps a COM factory that builds spatial reference objects. Constructing the class creates
    /// the COM object for its GUID, and every member forwards to it through InternalCall. Each
    /// member is public virtual, so callers can use the class directly or an
    /// ISpatialReferenceFactory reference. Most methods turn an integer code into a new object
    /// returned as a COM interface pointer. Others read or write projection text, and the
    /// CreatePredefined methods return sets of available definitions.
    /// </summary>
    [ComImport, Guid("FC8A2E0C-DBFA-4708-A8FD-52E7954FEE55"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SpatialReferenceEnvironmentClass : SpatialReferenceEnvironment, ISpatialReferenceFactory
    {
        /// <summary>
        /// The int code is passed through unchecked, so the COM object alone decides whether it is
        /// valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeographicCoordinateSystem CreateGeographicCoordinateSystem([In] int gcsType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProjectedCoordinateSystem CreateProjectedCoordinateSystem([In] int pcsType);
        /// <summary>
        /// Two results come back through out parameters: the parsed spatial reference, and
        /// cBytesRead, the count the COM object reports as read from spatRefInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateESRISpatialReference([MarshalAs(UnmanagedType.BStr)] string spatRefInfo, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference, out int cBytesRead);
        /// <summary>
        /// This takes the projection text itself as a BSTR, while the FromPRJFile variant below
        /// takes a file path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference CreateESRISpatialReferenceFromPRJ([MarshalAs(UnmanagedType.BStr)] string prj);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference CreateESRISpatialReferenceFromPRJFile([MarshalAs(UnmanagedType.BStr)] string prjFile);
        /// <summary>
        /// This is the counterpart of CreateESRISpatialReferenceFromPRJFile and writes
        /// SpatialReference to the named file. The path is marshaled as a BSTR, the reference as an
        /// interface pointer, and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportESRISpatialReferenceToPRJFile([MarshalAs(UnmanagedType.BStr)] string prjFile, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);
        /// <summary>
        /// This and the Create methods that follow share one pattern: an int type code goes in, and
        /// an object of the matching kind comes out as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IUnit CreateUnit(int unitType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.ISpheroid CreateSpheroid(int spheroidType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IDatum CreateDatum(int datumType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPrimeMeridian CreatePrimeMeridian(int primeMeridianType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProjection CreateProjection(int projectionType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IParameter CreateParameter(int parameterType);
        /// <summary>
        /// The result is typed as the general ITransformation interface, so a caller needing a more
        /// specific interface must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.ITransformation CreateGeoTransformation(int gTransformationType);
        /// <summary>
        /// The CreatePredefined methods take no arguments, and each returns an esriSystem ISet
        /// through a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet CreatePredefinedProjections();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet CreatePredefinedLinearUnits();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet CreatePredefinedDatums();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet CreatePredefinedAngularUnits();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet CreatePredefinedPrimeMeridians();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet CreatePredefinedSpheroids();
    }
}
