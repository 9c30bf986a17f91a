using System;

namespace ESRI.ArcGIS.ADF.IMS.Geocode
{
	/// <summary>
	/// A collection of GeocodeAddressValue objects
	/// </summary>
	[Serializable()]
	public class AddressValueCollection : ThreadSafeCollection, System.Collections.IEnumerable, ICloneable
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AddressValueCollection() : base()
        {
        }
        
		/// <summary>
		/// Add a GeocodeAddressValue
		/// </summary>
		/// <param name="gav">The GeocodeAddressValue object to add</param>
		public void Add(AddressValue gav)
		{
			// Duplicates and nulls are accepted; the collection keeps the order in which values
			// are added.
			m_array.Add(gav);
		}
		
		/// <summary>
		/// Remove a GeocodeAddressValue object
		/// </summary>
		/// <param name="gav">The GeocodeAddressValue object to remove</param>
		public void Remove(AddressValue gav)
		{
			// Removes only the first matching entry; if the value is absent, nothing changes.
			m_array.Remove(gav);
		}

		/// <summary>
		/// Remove the specified item at the specified index
		/// </summary>
		/// <param name="index">The index</param>
		public void RemoveAt(int index)
		{
			m_array.RemoveAt(index);
		}

		/// <summary>
		/// Gets the GeocodeAddressValue by index
		/// </summary>
		public AddressValue this[int index]
		{
			get
			{
				// The "as" cast yields null for an entry that is not an AddressValue.
				return m_array[index] as AddressValue;
			}
		}

		/// <summary>
		/// Clone the collection
		/// </summary>
		/// <returns>A deep copy of the AddressValueCollection</returns>
		public object Clone()
		{
			// Deep copy: each value is cloned in order, so edits to the copy do not reach the
			// source.
			AddressValueCollection gavs = new AddressValueCollection();
			for(int i = 0;i < this.Count ; i++)
			{
				// A null entry would throw here, because Clone is called on each item with no null
				// check.
				gavs.Add(this[i].Clone() as AddressValue);
			}
			return gavs;
		}

        /// <summary>
        /// Checks if the specified item name already exists in the item collection
        /// </summary>
        /// <param name="name">The specified item name</param>
        /// <returns>True if an item in the collection has the same name</returns>
        protected override bool NameExists(string name)
        {
            // Address values are not looked up by name in this collection, so a name check always
            // throws.
            throw (new NotSupportedException());
        }
    }
}
