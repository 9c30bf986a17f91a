using System;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
	/// <summary>
	/// The collection of points of a path, ring, hole or multipoint.
	/// </summary>
	[Serializable]
	public class PointCollection : ThreadSafeCollection, ICloneable
	{
		public PointCollection()
			: base()
		{
		}

		public void Add(Point p)
		{
			m_array.Add(p);
		}

		public void Remove(Point p)
		{
			m_array.Remove(p);
		}

		public void RemoveAt(int index)
		{
			m_array.RemoveAt(index);
		}

		public Point this[int index]
		{
			get { return (Point)m_array[index]; }
		}

		/// <summary>
		/// Returns the points as an array, in order.
		/// </summary>
		public Point[] ToArray()
		{
			return (Point[])m_array.ToArray(typeof(Point));
		}

		/// <summary>
		/// Deep copy: every point is cloned.
		/// </summary>
		public object Clone()
		{
			PointCollection list = new PointCollection();
			for (int i = 0; i < this.Count; i++)
			{
				list.Add(this[i].Clone() as Point);
			}
			return list;
		}

		/// <summary>
		/// Twice the signed area (shoelace sum); positive when the points run anticlockwise (y up).
		/// </summary>
		private double SignedArea()
		{
			double sum = 0;
			int n = this.Count;
			for (int i = 0; i < n; i++)
			{
				Point a = this[i];
				Point b = this[(i + 1) % n];
				sum += (a.X * b.Y) - (b.X * a.Y);
			}
			return sum;
		}

		/// <summary>
		/// Reverses the order of the points if they run anticlockwise.
		/// </summary>
		public void MakeClockwise()
		{
			if (this.Count > 2 && SignedArea() > 0)
				m_array.Reverse();
		}

		/// <summary>
		/// Reverses the order of the points if they run clockwise.
		/// </summary>
		public void MakeAntiClockwise()
		{
			if (this.Count > 2 && SignedArea() < 0)
				m_array.Reverse();
		}

		/// <summary>
		/// Appends a copy of the first point when the last point differs from it.
		/// </summary>
		public void Close()
		{
			if (this.Count < 2)
				return;
			Point first = this[0];
			Point last = this[this.Count - 1];
			if (first.X != last.X || first.Y != last.Y)
				m_array.Add(first.Clone());
		}

		/// <summary>
		/// Points carry no names.
		/// </summary>
		protected override bool NameExists(string name)
		{
			throw new NotSupportedException();
		}
	}
}
