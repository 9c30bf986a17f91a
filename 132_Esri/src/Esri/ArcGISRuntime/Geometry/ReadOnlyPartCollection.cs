namespace Esri.ArcGISRuntime.Geometry
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using RuntimeCoreNet;

    /// <summary>
    /// A collection of read only parts each made up of a ReadOnlySegmentCollection.
    /// </summary>
    public class ReadOnlyPartCollection : IReadOnlyCollection<ReadOnlySegmentCollection>
    {
        private List<ReadOnlySegmentCollection> _parts;
        private SpatialReference _spatialReference;

        ////////////////////////// Internal members ////////////////////////

        // For internal use only.
        internal ReadOnlyPartCollection(
            CoreCoordinate2D[] xy, double[] z, double[] m, int[] partSizes,
            SpatialReference sr, bool isPolygon)
        {
            _spatialReference = sr;
            // A null partSizes array gives a collection with no parts.
            _parts = new List<ReadOnlySegmentCollection>(partSizes != null ? partSizes.Length : 0);

            if (partSizes != null)
            {

                int startIndex = 0;
                foreach (var partSize in partSizes)
                {
                    var part = new ReadOnlySegmentCollection(
                        xy, z, m, startIndex, partSize, sr, isPolygon);
                    _parts.Add(part);
                    // Parts lie one after another in the shared arrays. Sizes 3 and 4 read indexes
                    // 0 to 2, then 3 to 6.
                    startIndex += partSize;
                }
            }
        }

        internal ReadOnlyPartCollection(SpatialReference SpatialReference)
        {
            _spatialReference = SpatialReference;
            _parts = new List<ReadOnlySegmentCollection>();
        }

        //////////////////////// Properties ////////////////////////////

        /// <summary>
        /// Returns the SpatialReference of the collection
        /// </summary>
        public SpatialReference SpatialReference
        {
            get
            {
                return _spatialReference;
            }
        }

        /// <summary>
        /// Gets the number of parts in the ReadOnlyPartCollection
        /// </summary>
        /// <returns>number of parts</returns>
        public int Count
        {
            get
            {
                return _parts.Count;
            }
        }

        /// <summary>
        /// Returns a collection for each part, as a list of points.
        /// </summary>
        /// <returns>An IEnumerable of an IEnumerable of the points in the part</returns>
        public IEnumerable<IEnumerable<MapPoint>> GetPartsAsPoints()
        {
            // The projection is lazy, so points are recomputed on each enumeration.
            return _parts.Select(part => part.GetPoints());
        }

        /// <summary>
        /// Returns an enumerator which enumerates the parts of this collection.
        /// </summary>
        /// <returns>The enumerator.</returns>
        public IEnumerator<ReadOnlySegmentCollection> GetEnumerator()
        {
            return _parts.GetEnumerator();
        }

        /// <summary>
        /// Returns a non-generic enumerator which enumerates the parts of this collection.
        /// </summary>
        /// <returns>The enumerator.</returns>
        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return _parts.GetEnumerator();
        }

        /// <summary>
        /// Gets the part at the input index.
        /// </summary>
        /// <param name="index">A zero based position to return.</param>
        /// <returns>ReadOnlySegmentCollection at the given index.</returns>
        public ReadOnlySegmentCollection this[int index]
        {
            get
            {
                return _parts[index];
            }
        }
    }
}
