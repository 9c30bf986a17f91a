using System;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.IMS.Geometry;

namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
	/// <summary>
	/// Class used to represent the collection of Point objects contained within a Path or Ring object.
	/// </summary>
    [Serializable]
    public class PointCollection : ThreadSafeCollection, ICloneable
    {
        /// <summary>
        /// Class constructor.
        /// </summary>
        public PointCollection()
            : base()
        {
        }

        /// <summary>
        /// Adds a point to this collection.
        /// </summary>
        /// <param name="p">The point to add to the collection.</param>
        public void Add(Point p)
        {
            // Points are added without a null check; a null entry makes Clone throw.
            m_array.Add(p);
        }

        /// <summary>
        /// Removes the specifed Point object from the collection.
        /// </summary>
        /// <param name="p">The point to remove.</param>
        public void Remove(Point p)
        {
            m_array.Remove(p);
        }

        /// <summary>
        /// Removes the point at the given index.
        /// </summary>
        /// <param name="index">The index of the point to remove.</param>
        public void RemoveAt(int index)
        {
            m_array.RemoveAt(index);
        }


        /// <summary>
        /// An indexed property that returns the Point at the given location; <c>Read Only</c>.
        /// </summary>
        public Point this[int index]
        {
            get
            {
                return (Point)m_array[index];
            }
        }


        #region ICloneable Members

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        /// <returns>The new object.</returns>
        public object Clone()
        {
            // Create the new point collection.
            PointCollection list = new PointCollection();

            // Add the new points.
            for (int count = 0; count < this.Count; count++)
            {
                // Each point is cloned, so editing the copy never moves points in the original.
                list.Add(this[count].Clone() as Point);
            }

            return list;
        }

        /// <summary>
        /// Lookup by name is not supported for points; this always throws.
        /// </summary>
        protected override bool NameExists(string name)
        {
            throw new NotSupportedException();
        }


        #endregion
    }
}
