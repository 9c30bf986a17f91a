namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// The position of a vertex within a geometry, given by its part and coordinate index.
    /// </summary>
    public sealed class VertexPosition
    {
        /// <summary>
        /// Only this library creates positions. Both indices are fixed once the object is built.
        /// </summary>
        internal VertexPosition(int partIndex, int coordinateIndex)
        {
            PartIndex = partIndex;
            CoordinateIndex = coordinateIndex;
        }

        /// <summary>
        /// Gets the index of the part that holds the vertex.
        /// </summary>
        public int PartIndex { get; private set; }

        /// <summary>
        /// Gets the index of the vertex within its part.
        /// </summary>
        public int CoordinateIndex { get; private set; }

        /// <summary>
        /// Equality is by value, so two instances naming the same part and coordinate compare
        /// equal. Any other type, or null, is unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is VertexPosition))
                return false;
            var other = (VertexPosition)obj;
            return other.PartIndex == PartIndex && other.CoordinateIndex == CoordinateIndex;
        }

        /// <summary>
        /// XOR of the two indices, consistent with Equals. Swapped pairs such as (1, 2) and (2, 1)
        /// share a hash, and so does every (n, n).
        /// </summary>
        public override int GetHashCode()
        {
            return PartIndex.GetHashCode() ^ CoordinateIndex.GetHashCode();
        }
    }
}
