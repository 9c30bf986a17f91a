using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF;

namespace ESRI.ArcGIS.ADF.Web.DataSources
{
	/// <summary>
	/// A collection of GIS data sources.
	/// </summary>
	[Serializable]
	public class GISDataSourceCollection : ThreadSafeCollection
	{
		/// <summary>
		/// Adds the specified dataSource to the collection.
		/// </summary>
		/// <param name="newItem">The dataSource to add to the collection.</param>
		public void Add(IGISDataSource newItem)
		{
			// Duplicate names are not rejected here; the collection keeps whatever is added, in
			// insertion order.
			m_array.Add(newItem);
		}
		/// <summary>
		/// Removes the specified dataSource from the collection.
		/// </summary>
		/// <param name="item">The data source to remove.</param>
		public void Remove(IGISDataSource item)
		{
			m_array.Remove(item);
		}
		/// <summary>
		/// Returns the data source with the specified name.
		/// </summary>
		/// <param name="name">The Name of the data source to find.</param>
		/// <returns>Null if no match is found, or the matching dataSource.</returns>
		public IGISDataSource Find(string name)
		{
			// Name comparison is exact and case-sensitive; the first match in insertion order
			// wins.
			foreach(IGISDataSource dataSource in m_array)
				if (dataSource.Name == name)
					return dataSource;

			return null;
		}
        /// <summary>
        /// Returns the data source with the specified name and identity.
        /// </summary>
        /// <param name="name">The Name of the data source to find.</param>
        /// <param name="identity">The Identity of the data source to find.</param>
        /// <returns>Null if no match is found, or the matching dataSource.</returns>
        public IGISDataSource Find(string name, string identity)
        {
            // Both name and identity must match exactly; a null identity only matches a data
            // source whose Identity is also null.
            foreach (IGISDataSource dataSource in m_array)
                if (dataSource.Name == name && dataSource.Identity == identity)
                    return dataSource;

            return null;
        }
		/// <summary>
		/// Returns the dataSource at the specified index.
		/// </summary>
		public IGISDataSource this[int index]
		{ 
			get 
			{ 
				// A negative index passes this check and reaches the underlying list, which
				// throws; only an index past the end yields null.
				if (m_array.Count > index) 
					return m_array[index] as IGISDataSource; 
				else 
					return null;
			} 
		}

		#region Private protected methods

		/// <summary>
		/// Returns true when a dataSource matching the specified name already exists in the collection.
		/// </summary>
		protected override bool NameExists(string name)
		{
			// Backs the base class's duplicate-name check, so it uses the same exact,
			// case-sensitive match as Find.
			if (Find(name) != null)
				return true;

			return false;
		}

		#endregion
	}
}
