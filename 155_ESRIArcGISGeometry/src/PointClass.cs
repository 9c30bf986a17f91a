// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("4695C14C-C077-4F9B-8FFA-E2E52797D600"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class PointClass : Point, IPoint, IMAware, IZAware, IGeometry, ITransform2D, IClone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.QueryEnvelope( IEnvelope outEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.Project( ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.GeoNormalizeFromLongitude(double Longitude);
        extern IEnvelope ESRI.ArcGIS.Geometry.IGeometry.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriGeometryType ESRI.ArcGIS.Geometry.IGeometry.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriGeometryDimension ESRI.ArcGIS.Geometry.IGeometry.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.ArcGIS.Geometry.IGeometry.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ISpatialReference ESRI.ArcGIS.Geometry.IGeometry.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IPoint.M { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPoint.PutCoords(double X, double Y);
        extern double ESRI.ArcGIS.Geometry.IPoint.X { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IPoint.Y { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IPoint.Z { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IMAware.DropMs();
        extern bool ESRI.ArcGIS.Geometry.IMAware.MAware { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IZAware.DropZs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IZAware.MultiplyZs( double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IZAware.OffsetZs( double Offset);
        extern bool ESRI.ArcGIS.Geometry.IZAware.ZAware { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.Move(double dx, double dy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.MoveVector( ILine v);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.Scale( IPoint Origin, double sx, double sy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.Rotate( IPoint Origin, double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.Transform( esriTransformDirection Direction, ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IClone ESRI.ArcGIS.esriSystem.IClone.Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IClone.Assign( IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.esriSystem.IClone.IsEqual( IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.esriSystem.IClone.IsIdentical( IClone other);
    }
}
