using System;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.Axl.Serializer;

namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
	/// <summary>
	/// Summary description for Ring.
	/// </summary>
	[Serializable]
	public class Ring : ICloneable
	{
		private PointCollection points;
		private HoleCollection holes;

		/// <summary>
		/// Creates an empty ring.
		/// <example>
		/// <code>Ring ring = new Ring();</code>
		/// </example>
		/// </summary>
		public Ring()
		{
			points = new PointCollection();
			holes = new HoleCollection();
		}

		/// <summary>
		/// Creates a ring from envelope.
		/// <example>
		/// <code>Ring ring = new Ring(envelope);</code>
		/// </example>
		/// </summary>
		public Ring(Envelope envelope)
		{
			points = new PointCollection();
			holes = new HoleCollection();
			// create a clockwise ring from an envelope.
			points.Add(new Point(envelope.XMin, envelope.YMin));
			points.Add(new Point(envelope.XMin, envelope.YMax));
			points.Add(new Point(envelope.XMax, envelope.YMax));
			points.Add(new Point(envelope.XMax, envelope.YMin));
		}

		/// <summary>
		/// Creates a ring from a delimited string of x,y coordinates
		/// along with a point and coordinate delimiter.
		/// <example>
		/// <code>Ring ring = new Ring(coordString, '|', ',');</code>
		/// </example>
		/// </summary>
		public Ring(string coords, char pointDelimiter, char xyDelimiter)
		{
			points = new PointCollection();
			points = Utility.StringToPoints(coords, pointDelimiter, xyDelimiter);
			holes = new HoleCollection();
		}

		/// <summary>
		/// The points of the ring.
		/// </summary>
		public PointCollection Points {
			get {
				return this.points;
			}
			set {
				this.points = value;
			}
		}

		/// <summary>
		/// The holes of the ring.
		/// </summary>
		public HoleCollection Holes {
			get {
				return this.holes;
			}
			set {
				this.holes = value;
			}
		}

		#region ICloneable interface

		/// <summary>
		/// Creates a copy of the current object.
		/// </summary>
		/// <returns>An object that toString to the copy.</returns>
		public object Clone()
		{
			// MemberwiseClone shares both collections, so each is replaced by its own clone. A
			// null collection stays null in the copy.
			Ring result = this.MemberwiseClone() as Ring;

			if (this.holes != null)
				result.Holes = this.holes.Clone() as HoleCollection;

			if (this.points != null)
				result.Points = this.points.Clone() as PointCollection;


			return result;
		}
		#endregion

	}
}
