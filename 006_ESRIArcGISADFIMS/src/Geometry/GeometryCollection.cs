// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
	/// <summary>
	/// A list of geometries, e.g. the geometries sent to and read back from a projection request.
	/// </summary>
	[Serializable()]
	public class GeometryCollection : ThreadSafeCollection, ICloneable
	{
		public GeometryCollection() : base()
		{}

		public void Add(Geometry g)
		{
			m_array.Add(g);
		}

		public void Remove(Geometry g)
		{
			m_array.Remove(g);
		}

		public void RemoveAt(int index)
		{
			m_array.RemoveAt(index);
		}

		public Geometry this[int index]
		{
			get{return (Geometry)m_array[index];}
		}

		public object Clone()
		{
			GeometryCollection geometries = new GeometryCollection();
			for(int i = 0; i < this.Count; i++)
				geometries.Add(this[i].Clone() as Geometry);
			return geometries;
		}

		protected override bool NameExists(string name)
		{
			throw new NotSupportedException();
		}
	}
}
