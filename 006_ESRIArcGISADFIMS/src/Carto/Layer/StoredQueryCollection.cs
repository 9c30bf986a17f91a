using System;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
	/// <summary>
	/// A collection of <see cref="StoredQuery"/>.
	/// </summary>
	[Serializable()]
	public class StoredQueryCollection : ThreadSafeCollection, ICloneable
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StoredQueryCollection() : base()
        {
        }
        
		/// <summary>
		/// Add a StoredQuery object
		/// </summary>
		/// <param name="r"></param>
		public void Add(StoredQuery r)
		{
			// Nulls and duplicates are accepted without checks.
			m_array.Add(r);
		}
		
		/// <summary>
		/// Remove a StoredQuery object
		/// </summary>
		/// <param name="r"></param>
		public void Remove(StoredQuery r)
		{
			// Removes only the first matching entry; if the query is absent, nothing changes.
			m_array.Remove(r);
		}

		/// <summary>
		/// Remove a StoredQuery object at the specified index
		/// </summary>
		/// <param name="index"></param>
		public void RemoveAt(int index)
		{
			m_array.RemoveAt(index);
		}

		/// <summary>
		/// Indexer for the collection
		/// </summary>
		public StoredQuery this[int index]
		{
			get
			{
				// The "as" cast yields null for an entry that is not a StoredQuery.
				return m_array[index] as StoredQuery;
			}
		}
		/// <summary>
		/// Clones the collection
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// Deep copy: each query is cloned in order, so edits to the copy do not reach the
			// source.
			StoredQueryCollection queries = new StoredQueryCollection();
			for(int i = 0;i < this.Count ; i++)
			{
				// A null entry would throw here, because Clone is called on each item with no null
				// check.
				queries.Add(this[i].Clone() as StoredQuery);
			}
			return queries;
		}

        /// <summary>
        /// Checks if the specified item name already exists in the item collection
        /// </summary>
        /// <param name="name">The specified item name</param>
        /// <returns>True if an item in the collection has the same name</returns>
        protected override bool NameExists(string name)
        {
            // Stored queries are not looked up by name in this collection, so a name check always
            // throws.
            throw (new NotSupportedException());
        }
    }
}
