/*
 * Stores Hole objects in the base class's m_array list and exposes typed add, remove, index and
 * clone operations.
 */
using System;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
	/// <summary>
	/// Summary description for HoleCollection.
	/// </summary>
	[Serializable()]
	public class HoleCollection : ThreadSafeCollection, ICloneable
	{
		public HoleCollection()
		{
		}

		public void Add(Hole h)
		{
			m_array.Add(h);
		}

		public void Remove(Hole h)
		{
			m_array.Remove(h);
		}

		public void RemoveAt(int index)
		{
			m_array.RemoveAt(index);
		}

		public Hole this[int index]
		{
			get { return m_array[index] as Hole; }
		}

		/// <summary>
		/// Each hole is copied through its own Clone, so the copy shares no Hole objects with the
		/// original.
		/// </summary>
		public object Clone()
		{
			HoleCollection clnHoles = new HoleCollection();

			for (int i = 0; i < this.Count; i++)
				clnHoles.Add(this[i].Clone() as Hole);

			return clnHoles;
		}

		/// <summary>
		/// Name lookup is not supported, so this override always throws.
		/// </summary>
		protected override bool NameExists(string name)
		{
			throw new NotSupportedException();
		}
	}
}
