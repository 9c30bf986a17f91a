using System;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
	/// <summary>
	/// This class is a collection of Paths.
	/// Each member of the collection contains a single Path.
	/// </summary>
    [Serializable]
	public class PathCollection : ThreadSafeCollection, ICloneable
    {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public PathCollection()
        {
        }

		/// <summary>
		/// The Add method will add an object to the collection.
		/// </summary>
        public void Add(Path p)
        {
            m_array.Add(p);
        }

		/// <summary>
		/// The Remove method will remove and object from the collection.
		/// </summary>
		public void Remove(Path p)
        {
            m_array.Remove(p);
        }

		/// <summary>
		/// This method will remove an item from the collection at a specified index.
		/// </summary>
		public void RemoveAt(int index)
        {
            m_array.RemoveAt(index);
        }

		/// <summary>
		/// An integer value of 0 - n will return the Paths in the collection.
		/// </summary>
		public Path this[int index]
        {
            get
            {
                return (Path)m_array[index];
            }
        }

        /// <summary>
        /// This method will clone thie collection and all the objects within.
        /// </summary>
        public object Clone()
        {
            // Each Path is cloned, so the copy shares no points with this collection. A null entry
            // makes this throw.
            PathCollection pc = new PathCollection();

            for (int i = 0; i < Count; i++)
            {
                pc.Add(this[i].Clone() as Path);
            }

            return pc;
        }

        protected override bool NameExists(string name)
        {
            throw new NotSupportedException();
        }
   }
}
