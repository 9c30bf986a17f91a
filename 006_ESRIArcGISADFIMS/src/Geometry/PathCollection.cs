/*
 * A typed list of Path items with pass-through add and remove methods. Clone copies each path with
 * Path.Clone, and NameExists rejects name lookups because paths have no names.
 */
using System;

namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
	/// <summary>
	/// Summary description for PathCollection.
	/// </summary>
	[Serializable()]
	public class PathCollection : ThreadSafeCollection, ICloneable
	{
		public PathCollection() : base()
		{}
		
		public void Add(Path p) 
		{ 
			m_array.Add(p);
		}
		public void Remove(Path p)
		{ 
			m_array.Remove(p);
		}
		public void RemoveAt(int index) 
		{ 
			m_array.RemoveAt(index);
		}

		public Path this[int index]
		{
			// The stored object is cast to Path without any bounds check of its own.
			get{return (Path)m_array[index];}
		}

		public object Clone()
		{
			PathCollection points = new PathCollection();
			for(int i = 0; i < this.Count; i++)
				points.Add(this[i].Clone() as Path);
			
			return points;
		}

		protected override bool NameExists(string name)
		{
			throw new NotSupportedException();
		}
	}
}
