using System;

namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
	/// <summary>
	/// A collection of points within a polygon.
	/// <para /> Any connecting lines in the collection are paths, while closed sequences of lines are rings. 
	/// A polygon is a connected shaped which may include exterior boundaries (rings), 
	/// interior boundaries (rings), inner holes (rings), and interior paths that both start 
	/// and end within the polygon. Boundaries are defined by the rings in the polygon taken in aggregate. 
	/// Outer boundaries must be listed in clockwise order, while inner ones must be listed in counter-clockwise order.
	/// <para /> Rings must not cross, self cross, or overlap other rings. A Ring which is the exterior boundary 
	/// must not extend outside of another exterior Ring. Interior rings (holes ) must be towards the 
	/// middle of the polygons and not adjoin the outer rings. Another ring must not cross or overlap them. Interior, defined holes with exterior boundaries must directly abut the boundaries. Adjoining or crossing rings must be in opposing directions.
	/// </summary>
	[Serializable]
	public class RingCollection: ThreadSafeCollection, ICloneable
	{

		/// <summary>
		/// constructor
		/// </summary>
		public RingCollection()
		{
		}

		/// <summary>
		/// Adds the specified ring to this collection.
		/// </summary>
		/// <param name="r"></param>
		public void Add(Ring r)
		{
			// Rings are stored in insertion order and the index is positional, so RemoveAt shifts
			// every later ring down by one.
			m_array.Add(r);
		}

		/// <summary>
		/// Removes the specified ring from this collection.
		/// </summary>
		/// <param name="r"></param>
		public void Remove(Ring r)
		{
			m_array.Remove(r);		
		}

		/// <summary>
		/// Removes the ring at the specificed index from this collection.
		/// </summary>
		/// <param name="index"></param>
		public void RemoveAt(int index)
		{
			m_array.RemoveAt(index);
		}

		/// <summary>
		/// The ring at the specified position in this collection.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Feature")]
		public Ring this[int index]
		{
			get
			{
				return (Ring) m_array[index];
			}
		}

		#region ICloneable Members
		/// <summary>
		/// Copy this RingCollection ( deep copy )
		/// </summary>
		/// <returns>cloned RingCollection</returns>
		public object Clone()
		{
			// Each ring is cloned through Ring.Clone, so the copy shares no Ring instances with
			// this collection.
			RingCollection rings = new RingCollection();
			for(uint i=0; i < this.Count ; i++)
				rings.Add(this[(int) i].Clone() as Ring);

			return rings;
		}
		#endregion

		protected override bool NameExists(string name)
		{
			throw new NotSupportedException();
		}
	}
}
