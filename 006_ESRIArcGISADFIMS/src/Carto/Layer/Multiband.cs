using System;
using System.Collections;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
	/// <summary>
	/// Represents the band values of a multiband raster.
	/// </summary>
	[Serializable]
	public class Multiband : ThreadSafeCollection, IEnumerable
	{
		private string rasterID = string.Empty;

		/// <summary>
		/// Default constructor
		/// </summary>
		public Multiband(){}

		internal Multiband(string RasterID)
		{
			rasterID = RasterID;
		}

		/// <summary>
		/// Gets the ID of the raster
		/// </summary>
		public string RasterID
		{
			get { return this.rasterID; }
		}

		internal void Add(double val)
		{
			// Values are boxed into the base list, and the indexer casts them back to double.
			m_array.Add(val);
		}

		internal void Remove(double val)
		{
			// This removes the first stored value that equals val.
			m_array.Remove(val);
		}

		internal void RemoveAt(int index)
		{
			m_array.RemoveAt(index);
		}

		/// <summary>
		/// Gets the band value at the given index
		/// </summary>
		public double this[int index]
		{
			get { return (double)m_array[index]; }
		}

		protected override bool NameExists(string name)
		{
			throw new NotSupportedException();
		}
	}
}
