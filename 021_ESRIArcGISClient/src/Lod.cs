using System;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Used for specifying the level of detail requested from a <see cref="TiledMapServiceLayer"/>.
    /// </summary>
    public sealed class Lod : IComparable<Lod>
    {
        /// <summary>
        /// Gets or sets the resolution expressed in distance per pixel in the <see cref="ESRI.ArcGIS.Client.Geometry.SpatialReference">spatial reference</see>
        /// units of the reference system in which the tile you are requesting is expressed.
        /// </summary>
        public double Resolution { get; set; }

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates whether the current instance
        /// follows, precedes, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="other">An object to compare with the current instance.</param>
        /// <returns>0 if same object, -1 if current object occurs before another object in sort order, 
        /// 1 if current object occurs after anothe object in sort order.</returns>
        public int CompareTo(Lod other)
        {
            // Ordering uses Resolution alone, so two Lods with equal resolution compare as 0 even
            // when they are different objects. A null other throws NullReferenceException, which
            // differs from the usual convention that null sorts first.
            return this.Resolution.CompareTo(other.Resolution);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Lod" /> class.
        /// </summary>
        public Lod()
        {
        }
    }
}
