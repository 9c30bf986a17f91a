/*
 * Decodes one geometry from the binary shape layout that ShapeBinaryWriter emits: a 32-bit shape
 * type code followed by type-specific little-endian ints and doubles. Read stores the BinaryReader
 * and the Z/M flags in fields, and the private helpers all consume the stream through them in a
 * fixed order. Multi-part shapes carry a bounding box, part start indices, all XY pairs, then an
 * optional Z block and an optional M block, each block led by a min/max pair.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Utils
{
    internal class ShapeBinaryReader
    {
        private BinaryReader _reader;
        private bool _hasM;
        private bool _hasZ;

        public static Geometry.Geometry ReadShapeBinary(NativeByteBuffer geometry)
        {
            return new ShapeBinaryReader().Read(geometry.GetStream());
        }

        public Geometry.Geometry Read(Stream stream)
        {
            // The encoding matters only for character reads, and this class reads only Int32 and
            // Double values.
            return Read(new BinaryReader(stream, Encoding.Unicode));
        }

        public Geometry.Geometry Read(BinaryReader reader)
        {
            // Set before anything else, since every helper reads from _reader rather than a
            // parameter.
            _reader = reader;

            var shapeType = ReadShapeType();
            switch (shapeType)
            {
                case ShapeType.Null:
                    return null;
                case ShapeType.Point:
                case ShapeType.PointZ: 
                case ShapeType.PointZM:
                case ShapeType.PointM:           
                    // Example: PointZM sets both flags, so X, Y, Z and M are read in that order;
                    // plain Point reads only X and Y.
                    _hasZ = shapeType == ShapeType.PointZ || shapeType == ShapeType.PointZM;
                    _hasM = shapeType == ShapeType.PointM || shapeType == ShapeType.PointZM;
                    return ReadPoint();
                case ShapeType.MultiPoint:
                case ShapeType.MultiPointZM:
                case ShapeType.MultiPointZ:      
                case ShapeType.MultiPointM:    
                    _hasZ = shapeType == ShapeType.MultiPointZ || shapeType == ShapeType.MultiPointZM;
                    _hasM = shapeType == ShapeType.MultiPointM || shapeType == ShapeType.MultiPointZM;
                    return ReadMultiPoint();
                case ShapeType.PolyLine:
                case ShapeType.PolyLineZ:
                case ShapeType.PolyLineZM:               
                case ShapeType.PolyLineM: 
                    _hasZ = shapeType == ShapeType.PolyLineZ || shapeType == ShapeType.PolyLineZM;
                    _hasM = shapeType == ShapeType.PolyLineM || shapeType == ShapeType.PolyLineZM;
                    return ReadPolyline();
                case ShapeType.Polygon:
                case ShapeType.PolygonZM:
                case ShapeType.PolygonZ:
                case ShapeType.PolygonM:        
                    _hasZ = shapeType == ShapeType.PolygonZ || shapeType == ShapeType.PolygonZM;
                    _hasM = shapeType == ShapeType.PolygonM || shapeType == ShapeType.PolygonZM;
                    return ReadMultiPolygon();
                case ShapeType.Envelope:
                    // An envelope record is four doubles with no Z or M, in the order
                    // WriteEnvelope emits them: XMin, YMin, XMax, YMax.
                    return ReadEnvelope();
                default:
                    // Any code outside the listed shape types ends here, after its four bytes have
                    // already been consumed.
                    throw new System.ArgumentException("Unknown geometry type");
            }
        }

        /// <summary>
        /// Points have no bounding box; Z and M, when flagged, follow directly after Y.
        /// </summary>
        private MapPoint ReadPoint()
        {
            var point = ReadCoordinate();
            if (_hasZ)
            {
                point.Z = _reader.ReadDouble();
            }
            if (_hasM)
            {
                point.M = _reader.ReadDouble();
            }
            return point;
        }

        private Polyline ReadPolyline()
        {
            // The bounding box is read only to move past its four doubles; the result is
            // discarded.
            ReadEnvelope();
            var line = new Polyline
                {
                    Paths = new System.Collections.ObjectModel.ObservableCollection<PointCollection>(ReadPointCollectionCollection(false))
                };
            return line;
        }

        private Polygon ReadMultiPolygon()
        {
            ReadEnvelope();
            var polygon = new Polygon
                {
                    Rings = new System.Collections.ObjectModel.ObservableCollection<PointCollection>(ReadPointCollectionCollection(false))
                };
            return polygon;
        }

        private MultiPoint ReadMultiPoint()
        {
            ReadEnvelope();
            // In multipoint mode exactly one collection is produced, so FirstOrDefault takes it.
            var pc = ReadPointCollectionCollection(true).FirstOrDefault();
            var multipt = new MultiPoint { Points = pc };
            return multipt;
        }

        /// <summary>
        /// Turns part start indices into per-part counts. Example: numParts 2, numPoints 7 and
        /// indices [0, 4] get 7 appended, giving counts [4, 3]; the two point collections then
        /// consume 4 and 3 XY pairs.
        /// </summary>
        private IEnumerable<PointCollection> ReadPointCollectionCollection(bool isMultipoint)
        {
            var counts = new System.Collections.Generic.List<int>();
            if (!isMultipoint)
            {
                int numParts = _reader.ReadInt32();
                int numPoints = _reader.ReadInt32();
                var partIndex = new System.Collections.Generic.List<int>();
                int ctr = numParts;
                while (ctr-- > 0)
                {
                    int value = _reader.ReadInt32();
                    partIndex.Add(value);
                }
                // Appending the total point count lets the last part's count be computed like the
                // others.
                partIndex.Add(numPoints);
                for (int i = 0; i < numParts; i++)
                {
                    counts.Add(partIndex[i + 1] - partIndex[i]);
                }
            }          
            else
            {
                // Multipoints store a single point count and no part index table.
                var count = _reader.ReadInt32();
                counts.Add(count);
            }
            var idx = new System.Collections.Generic.List<PointCollection>();
            foreach (var count in counts) 
            {
                idx.Add(ReadPointCollection(count));
            }
            // The Z block follows all XY pairs: a min/max pair that is read and dropped, then one
            // Z per point in part order, assigned onto the points already created.
            if (_hasZ)
            {
                _reader.ReadDouble();
                _reader.ReadDouble();
                foreach (var pc in idx)
                {
                    foreach (var pt in pc)
                    {
                        pt.Z = _reader.ReadDouble();
                    }
                }
            }
            // The M block comes after the Z block, with the same min/max pair and per-point
            // layout.
            if (_hasM)
            {
                _reader.ReadDouble();
                _reader.ReadDouble();
                foreach (var pc in idx)
                {
                    foreach (var pt in pc)
                    {
                        pt.M = _reader.ReadDouble();
                    }
                }
            }
            return idx;
        }

        private Envelope ReadEnvelope()
        {
            return new Envelope(_reader.ReadDouble(), _reader.ReadDouble(), _reader.ReadDouble(),
                                _reader.ReadDouble());
        }

        private PointCollection ReadPointCollection(int count)
        {
            var points = new PointCollection();
            // A zero or negative count yields an empty collection.
            while (count-- > 0)
            {
                points.Add(ReadCoordinate());
            }

            return points;
        }

        private MapPoint ReadCoordinate()
        {
            return new MapPoint(_reader.ReadDouble(), _reader.ReadDouble());
        }

        private ShapeType ReadShapeType()
        {
            // The int is cast without a range check, so unknown codes fall to the default case in
            // Read.
            return (ShapeType) _reader.ReadInt32();
        }
    }
}
