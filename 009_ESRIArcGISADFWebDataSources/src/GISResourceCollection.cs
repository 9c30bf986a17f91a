using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.DataSources
{
	/// <summary>
	/// A collection of GIS resources.
	/// </summary>
	[Serializable]
	public class GISResourceCollection : ThreadSafeCollection
	{
		/// <summary>
		/// Adds the specified resource to the collection.
		/// </summary>
		/// <param name="newItem">The resource to add to the collection.</param>
		public void Add(IGISResource newItem)
		{
			
			// No duplicate-name check is made here; the collection keeps whatever is added.
			m_array.Add(newItem);
		}
		/// <summary>
		/// Removes the specified resource from the collection.
		/// </summary>
		/// <param name="item">The resource to remove.</param>
		public void Remove(IGISResource item)
		{
			m_array.Remove(item);
		}
		/// <summary>
		/// Returns the resource with the specified name.
		/// </summary>
		/// <param name="name">The Name of the resource to find.</param>
		/// <returns>Null if no match is found, or the matching resource.</returns>
		public IGISResource Find(string name)
		{
			// The first resource with an exact, case-sensitive name match wins, in insertion
			// order.
			foreach(IGISResource resource in m_array)
				if (resource.Name == name)
					return resource;

			return null;
		}

		/// <summary>
		/// Returns the resource with the specified name that is an instance of the specified type.
		/// </summary>
		public IGISResource Find(string name, Type resourceType)
		{
			// Subclasses of resourceType also match. A null resourceType throws.
			foreach(IGISResource resource in m_array)
				if (resource.Name == name && resourceType.IsInstanceOfType(resource))
					return resource;

			return null;
		}
		/// <summary>
		/// Returns the resource at the specified index.
		/// </summary>
		public IGISResource this[int index]
		{ 
			get 
			{ 
				// A negative index passes this check and reaches the underlying list, which
				// throws; only an index past the end yields null.
				if (m_array.Count > index) 
					return m_array[index] as IGISResource; 
				else 
					return null;
			} 
		}

		#region Private protected methods

		/// <summary>
		/// Returns true when a resource matching the specified name
		/// already exists in the collection.
		/// </summary>
		protected override bool NameExists(string name)
		{
			if (Find(name) != null)
				return true;

			return false;
		}

		#endregion
	}
}
