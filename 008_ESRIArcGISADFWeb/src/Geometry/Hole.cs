using System;
using System.Drawing;
using System.Web;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
	/// <summary>
	/// Hole class.
	/// </summary>
	[System.Serializable]
    public class Hole : System.ICloneable
    {


        #region Member Variables

        /// <summary>
        /// Vertices of the hole ring; they are not closed or reoriented until Close or
        /// CorrectSegmentOrientation is called.
        /// </summary>
        private PointCollection points;

        #endregion

        

        #region Public Methods

        /// <summary>
        /// Constructs an empty hole
        /// </summary>
        public Hole()
        {
            points = new PointCollection();
        }

		/// <summary>
		/// Constructs an envelope hole
		/// </summary>
		/// <param name="envelope">the envelope</param>
		public Hole( Envelope envelope )
		{
			points = new PointCollection();
			// The corners are added in the order lower-left, upper-left, upper-right, lower-right,
			// which is clockwise with Y pointing up, and the ring is left open.
			points.Add(new Point(envelope.XMin, envelope.YMin));
			points.Add(new Point(envelope.XMin, envelope.YMax));
			points.Add(new Point(envelope.XMax, envelope.YMax));
			points.Add(new Point(envelope.XMax, envelope.YMin));
		}

        /// <summary>
        /// Constructs a hole based on a string of coords
        /// </summary>
        /// <param name="coords">coordinates of the vertices in the hole.</param>
        /// <param name="pointDelimiter">character delimiting point pairs. Specify character',' if
        /// coords string is of the form "x1;y1, x2;y2". Specify ';' if coords string is of the form
        /// "x1,y1; x2,y2"</param>
        /// <param name="xyDelimiter">character delimiting x and y coordinates. Specify character';' if
        /// coords string is of the form "x1;y1, x2;y2". Specify ',' if coords string is of the form
        /// "x1,y1; x2,y2"</param>
        public Hole( string coords, char pointDelimiter, char xyDelimiter)
        {
            this.points = new PointCollection();
            // Replaces the collection created on the line above, so the hole holds whatever the
            // parser returns.
            this.points = Utility.StringToPoints( coords , pointDelimiter , xyDelimiter);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Points that make up the hole.
        /// </summary>
        public PointCollection Points
        {
            get { return points; }
            set { points = value; }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Returns a deep copy of the current instance.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone would share the point collection, so the collection is cloned
            // separately when there is one.
            Hole h = this.MemberwiseClone() as Hole;
            if (points != null)
            {
                h.Points = points.Clone() as PointCollection;
            }
            return h;
        }

        #endregion

        /// <summary>
        /// Corrects the segment orientation.
        /// </summary>
        public void CorrectSegmentOrientation()
        {
            // Puts the ring in anticlockwise order, the orientation this code uses for holes. It
            // throws if Points has been set to null.
            points.MakeAntiClockwise();
        }

        /// <summary>
        /// Sets the points to Closed.
        /// </summary>
        public void Close()
        {
           points.Close();
        }
    }
}
