using System;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.ADF;
using System.Collections.Generic;
namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
	/// Represents a logical grouping of layers and layer groups in the <see cref="Map"/> class.
	/// </summary>
	[Serializable()]
    public class TocDataFrame : ThreadSafeCollection
    {
        private string m_name;

		/// <summary>
		/// Initializes an instance of the TocDataFrame class.
		/// </summary>
		public TocDataFrame()
		{}

		/// <summary>
		/// Initializes an instance of the TocDataFrame class.
		/// </summary>
		/// <param name="name">Name of layer group.</param>
		public TocDataFrame(string name)
		{
			m_name = name;
		}

		/// <summary>
		/// Name of Layer group.
		/// </summary>
		public string Name
		{
			get 
			{ 
				return m_name; 
			}
			set 
			{ 
				m_name = value;
			}
		}

		/// <summary>
		/// Adds a layer to the layer group.
		/// </summary>
		/// <param name="newItem">Layer to be added to the layer group collection.</param>
		public void Add(TocLayer newItem)
		{		
			// A layer with an empty name gets "TocLayer0" as a starting name.
			if (newItem.Name.Length <= 0)
				newItem.Name =  "TocLayer0";

            // Runs after the blank-name check so that the "TocLayer0" placeholder is also checked
            // against existing names and replaced if it is already taken.
            if (NameExists(newItem.Name))
                newItem.Name = base.generateName("TocLayer", newItem.Name);

			m_array.Add(newItem);
		}

		/// <summary>
		/// Removes a layer from the layer group.
		/// </summary>
		/// <param name="item">Layer to be removed from the layer group collection.</param>
		public void Remove(TocLayer item)
		{
			m_array.Remove(item);
		}

		/// <summary>
		/// Retrieves a layer from the layer group collection.
		/// </summary>
		/// <param name="name">Name of layer in the layer group collection.</param>
		/// <returns>Layer with name specified by name parameter.</returns>
		public TocLayer Find(string name)
		{
			TocLayer layer;
			for (int i=0; i<m_array.Count; i++)
			{
				layer = m_array[i] as TocLayer;
				// The first layer in insertion order with this name is returned.
				if (layer.Name == name)
				{
					return layer;
				}
			}
			return null;
		}

        /// <summary>
        /// Retrieves a TocLayer by ID from this collection.
        /// </summary>
        /// <param name="id">ID of TocLayer in this collection.</param>
        /// <returns>TocLayer with ID specified by id parameter.</returns>
        public TocLayer FindTocLayer(object id)
        {
            TocLayer layer;
            // The id is compared by its string form, so the integer 5 matches a layer whose ID is
            // "5".
            string idString = id.ToString();
            for (int i = 0; i < m_array.Count; i++)
            {
                layer = m_array[i] as TocLayer;
                if (layer.ID == idString)
                {
                    return layer;
                }
            }
            return null;
        }

		/// <summary>
		/// Retrieves a layer from the layer group collection.
		/// </summary>
		public TocLayer this[int index]
		{
			get
			{ 
				// An index at or beyond Count returns null instead of throwing.
				if (this.m_array.Count > index)
					return this.m_array[index] as TocLayer; 
				else return null;
			}
		}

        /// <summary>
        /// Uniqueness is decided by Find, so two names count as the same only on an exact,
        /// case-sensitive match.
        /// </summary>
        protected override bool NameExists(string name)
        { 
            if (Find(name) != null)
                return true;
            else
                return false;
        }
	}
}
