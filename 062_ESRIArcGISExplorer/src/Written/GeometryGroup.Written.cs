using System;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// Rest of GeometryOperations. Projection, buffering, scaling and rotation are done by the
    /// engine's native operators; what needs no engine (the union of two envelopes, moving a
    /// detached point or envelope) is done here.
    /// </summary>
    public static partial class GeometryOperations
    {
        public static Geometry Project(Geometry inputGeometry, CoordinateSystem outputCoordinateSystem)
        {
            if (inputGeometry == null)
                throw new ArgumentNullException("inputGeometry");
            if (outputCoordinateSystem == null)
                throw new ArgumentNullException("outputCoordinateSystem");
            // Already in the wanted system: a copy, as a projection would give.
            if (outputCoordinateSystem.Equals(inputGeometry.CoordinateSystem))
                return inputGeometry.Clone();
            throw NativeHalf.NotAvailable();
        }

        public static Polygon Buffer(Geometry inputGeometry, double distance, Unit unit)
        {
            if (inputGeometry == null)
                throw new ArgumentNullException("inputGeometry");
            throw NativeHalf.NotAvailable();
        }

        public static Geometry Scale(Geometry inputGeometry, double scaleX, double scaleY, Point origin)
        {
            if (inputGeometry == null)
                throw new ArgumentNullException("inputGeometry");
            throw NativeHalf.NotAvailable();
        }

        public static Geometry Rotate(Geometry inputGeometry, Point origin, double rotateAngleRadians)
        {
            if (inputGeometry == null)
                throw new ArgumentNullException("inputGeometry");
            throw NativeHalf.NotAvailable();
        }

        /// <summary>
        /// The smallest envelope holding both; an empty one adds nothing.
        /// </summary>
        public static Envelope Union(Envelope envelope1, Envelope envelope2)
        {
            if (envelope1 == null)
                throw new ArgumentNullException("envelope1");
            if (envelope2 == null)
                throw new ArgumentNullException("envelope2");
            if (envelope2.IsEmpty)
                return envelope1.Clone();
            if (envelope1.IsEmpty)
                return envelope2.Clone();
            Envelope union = new Envelope(envelope1.CoordinateSystem);
            union.SetCoordinates(Math.Min(envelope1.XMin, envelope2.XMin), Math.Min(envelope1.YMin, envelope2.YMin),
                                 Math.Max(envelope1.XMax, envelope2.XMax), Math.Max(envelope1.YMax, envelope2.YMax));
            return union;
        }

        /// <summary>
        /// A copy of the shape moved by the given offsets.
        /// </summary>
        public static Geometry Move(Geometry inputGeometry, double deltaX, double deltaY)
        {
            if (inputGeometry == null)
                throw new ArgumentNullException("inputGeometry");
            Point point = inputGeometry as Point;
            if (point != null)
            {
                Point moved = point.Clone();
                if (!moved.IsEmpty)
                    moved.SetCoordinates(point.X + deltaX, point.Y + deltaY);
                return moved;
            }
            Envelope envelope = inputGeometry as Envelope;
            if (envelope != null)
            {
                Envelope moved = envelope.Clone();
                if (!moved.IsEmpty)
                    moved.SetCoordinates(envelope.XMin + deltaX, envelope.YMin + deltaY, envelope.XMax + deltaX, envelope.YMax + deltaY);
                return moved;
            }
            throw NativeHalf.NotAvailable();
        }
    }

    /// <summary>
    /// Rest of GeographicTransformation: its properties are read from the native transformation.
    /// </summary>
    public sealed partial class GeographicTransformation
    {
        public string Name
        {
            get { EntryPoint(); throw NativeHalf.NotAvailable(); }
        }

        public CoordinateSystem FromCoordinateSystem
        {
            get { EntryPoint(); throw NativeHalf.NotAvailable(); }
        }

        public CoordinateSystem ToCoordinateSystem
        {
            get { EntryPoint(); throw NativeHalf.NotAvailable(); }
        }

        public bool IsGridBased
        {
            get { EntryPoint(); throw NativeHalf.NotAvailable(); }
        }
    }

    /// <summary>
    /// Rest of GeographicTransformationCollection: handing each transformation to the native map
    /// and redrawing it.
    /// </summary>
    public partial class GeographicTransformationCollection
    {
        private void SetIntoAO(GeographicTransformation gt)
        {
            throw NativeHalf.NotAvailable();
        }

        private void RemoveFromAO(GeographicTransformation gt)
        {
            throw NativeHalf.NotAvailable();
        }

        private void UpdateDynamicDisplay()
        {
            throw NativeHalf.NotAvailable();
        }
    }

    /// <summary>
    /// Rest of SoapConverter: each single conversion goes through the engine's native serializer.
    /// </summary>
    public static partial class SoapConverter
    {
        public static TExplorer FromSoap<TExplorer>(object soap) where TExplorer : class
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            if (soap == null)
                return null;
            throw NativeHalf.NotAvailable();
        }

        public static unsafe TSoap GeometryToSoap<TExplorer, TSoap>(TExplorer explorerGeometry) where TExplorer : Geometry
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            if (explorerGeometry == null)
                throw new ArgumentNullException("explorerGeometry");
            return (TSoap)ArcObjectToSoap(explorerGeometry.GetIUnknown(), typeof(TSoap));
        }

        private static unsafe object ArcObjectToSoap(IUnknown* pUnk, Type soapType)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    /// <summary>
    /// Rest of Unit: its kind follows its well-known code (angular units are 9101-9199, area units
    /// are made as such); the conversion factor of a code is held by the native unit factory.
    /// </summary>
    public sealed partial class Unit
    {
        public UnitType UnitType
        {
            get
            {
                if (_areaUnit)
                    return UnitType.Area;
                return (_id >= 9101 && _id <= 9199) ? UnitType.Angular : UnitType.Linear;
            }
        }

        public double Factor
        {
            get { throw NativeHalf.NotAvailable(); }
        }
    }
}

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// The native query for a transformation's interface (named here, not held).
    /// </summary>
    internal static unsafe class NativeUnit
    {
        [System.Runtime.InteropServices.DllImport("ESRI.ArcGISExplorer.dll"), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern esriGeometry.IGeoTransformation* QueryGeoTransformation(IUnknown* pUnk);
    }
}
