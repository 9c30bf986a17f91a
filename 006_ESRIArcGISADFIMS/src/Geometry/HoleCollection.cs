using System;

namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
	/// <summary>
	/// A collection of holes
	/// </summary>
	[Serializable()]
	public class HoleCollection : ThreadSafeCollection, ICloneable
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public HoleCollection() : base()
        {
        }

		/// <summary>
		/// Add a hole
		/// </summary>
		/// <param name="h"></param>
		public void Add(Hole h)
		{
			// Nothing blocks nulls or duplicates, so the same Hole can sit in the list twice.
			m_array.Add(h);
		}
		
		/// <summary>
		/// Remove a hole
		/// </summary>
		/// <param name="h"></param>
		public void Remove(Hole h)
		{
			// Removes only the first matching entry; if the hole is absent, nothing changes.
			m_array.Remove(h);
		}

		/// <summary>
		/// Remove the hole at the specified index
		/// </summary>
		/// <param name="index"></param>
		public void RemoveAt(int index)
		{
			m_array.RemoveAt(index);
		}
		/// <summary>
		///indexing the hole collection
		/// </summary>
		public Hole this[int index]
		{
			get
			{
				// The "as" cast yields null for an entry that is not a Hole.
				return m_array[index] as Hole;
			}
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// Each hole is cloned, so the copy shares no Hole objects with this collection.
			HoleCollection holes = new HoleCollection();
			for(int i = 0;i < this.Count ; i++)
			{
				// A null entry would throw here, because Clone is called on each item with no null
				// check.
				holes.Add(this[i].Clone() as Hole);
			}
			return holes;
		}

        /// <summary>
        /// Checks if the specified item name already exists in the item collection
        /// </summary>
        /// <param name="name">The specified item name</param>
        /// <returns>True if an item in the collection has the same name</returns>
        protected override bool NameExists(string name)
        {
            // Holes have no names, so a name lookup is refused for this collection.
            throw (new NotSupportedException());
        }
    }
}
