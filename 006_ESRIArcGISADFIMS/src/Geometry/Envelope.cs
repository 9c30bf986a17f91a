using System;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;

namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
	/// <summary>
	/// An Envelope is a rectangular geometry
	/// </summary>
	[Serializable()]
	public class Envelope : Geometry
	{
        /// <summary>
        /// NaN marks an empty envelope; Width, Height and Expand then return NaN.
        /// </summary>
        private double minx = Double.NaN;
        private double maxx = Double.NaN;
        private double miny = Double.NaN;
        private double maxy = Double.NaN;

		/// <summary>
		/// Create a new empty instance.  XMin, YMin, XMax, YMax will be NaN.
		/// </summary>
		public Envelope()
		{
		}

		/// <param name="minx">The minimum x value.</param>
		/// <param name="miny">The minimu y value.</param>
		/// <param name="maxx">The maximum x value.</param>
		/// <param name="maxy">The maximum y value.</param>
		public Envelope(double minx, double miny, double maxx, double maxy)
		{
			this.minx = minx;
			this.miny = miny;
			this.maxx = maxx;
			this.maxy = maxy;
		}

		/// <param name="minPoint">A Point containing the minimum x and y values.</param>
		/// <param name="maxPoint">A Point containing the maximum x and y values.</param>
		public Envelope(Point minPoint, Point maxPoint)
		{
			this.minx = minPoint.X;
			this.miny = minPoint.Y;
			this.maxx = maxPoint.X;
			this.maxy = maxPoint.Y;
		}

		/// <summary>
		/// Setters do not check that the minimum is at most the maximum.
		/// </summary>
		public double XMin
		{
			get{ return minx; }
			set{ minx = value; }
		}

		public double YMin
		{
			get{ return miny; }
			set{ miny = value; }
		}

		public double XMax
		{
			get{ return maxx; }
			set{ maxx = value; }
		}

		public double YMax
		{
			get{ return maxy; }
			set{ maxy = value; }
		}

		/// <summary>
		/// Overriden ToString method for debugging
		/// </summary>
		public override string ToString()
		{
			return "[ENVELOPE minx=" + minx + " miny=" + miny + " maxx=" + maxx + " maxy=" + maxy + "]";
		}

		/// <summary>
		/// Returns the width of this envelope
		/// </summary>
		public double Width
		{
			get { return maxx - minx; }
		}

		/// <summary>
		/// Returns the height of this envelope
		/// </summary>
		public double Height
		{
			get { return maxy - miny; }
		}

		/// <summary>
		/// Expands an Envelope by the specified percentage.
		/// </summary>
		/// <param name="expandPercentage">The percantage by which to expand (or contract) the envelope.</param>
		/// <returns>Returns a new instance of an envelope.  The current instance is left unchanged.</returns>
		public Envelope Expand(double expandPercentage)
		{
			// Only non-negative percentages pass, so the envelope can grow but not shrink despite
			// the parameter text.
			RangeValidator.Validate(0.0, expandPercentage);

			double width = this.XMax - this.XMin;
			double height = this.YMax - this.YMin;

			// For example, width 10 expanded by 50 gives 15, so the envelope grows 2.5 on each
			// side around the same center.
			double newWidth = width + (width * (expandPercentage / 100));
			double newHeight = height + (height * (expandPercentage / 100));

			double halfWidth = newWidth/2.0d;
			double halfHeight = newHeight/2.0d;

			double centerX = this.XMin + (width/2);
			double centerY = this.YMin + (height/2);

			return new Envelope(centerX - halfWidth, centerY - halfHeight, centerX + halfWidth, centerY + halfHeight);
		}

        public override object Clone()
        {
            // The spatial reference is cloned so the copy does not share it with the original.
            Envelope theClone = this.MemberwiseClone() as Envelope;
            if (this.SpatialReference != null)
                theClone.SpatialReference = this.SpatialReference.Clone() as ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference;
            return theClone;
        }

        /// <summary>
        /// Two NaN coordinates count as equal here, although NaN != NaN in plain comparison, so two
        /// empty envelopes match.
        /// </summary>
        public bool IsEqual(Envelope env)
        {
            if (env == null) 
                return false;
            if (env.XMin != XMin) 
                if (!(Double.IsNaN(env.XMin) && Double.IsNaN(XMin))) 
                    return false;
            if (env.YMin != YMin) 
                if (!(Double.IsNaN(env.YMin) && Double.IsNaN(YMin))) 
                    return false;
            if (env.XMax != XMax) 
                if (!(Double.IsNaN(env.XMax) && Double.IsNaN(XMax))) 
                    return false;
            if (env.YMax != YMax) 
                if (!(Double.IsNaN(env.YMax) && Double.IsNaN(YMax))) 
                    return false;
            return true;
        }

        /// <summary>
        /// Returns a new envelope that is the union of 2 envelopes.
        /// </summary>
        /// <param name="env1"></param>
        /// <param name="env2"></param>
        public static Envelope Union(Envelope env1, Envelope env2)
        {
            // Math.Min and Math.Max return NaN if either side is NaN, so union with an empty
            // envelope gives an empty result.
            return new Envelope(Math.Min(env1.XMin, env2.XMin), Math.Min(env1.YMin, env2.YMin), Math.Max(env1.XMax, env2.XMax), Math.Max(env1.YMax, env2.YMax));            
        }

        /// <summary>
        /// Changes this instance instead of returning a new one; the same NaN rule as the static
        /// Union applies.
        /// </summary>
        public void Union(Envelope env2)
        {
            this.minx = Math.Min(this.minx, env2.XMin);
            this.miny = Math.Min(this.miny, env2.YMin);
            this.maxx = Math.Max(this.maxx, env2.XMax);
            this.maxy = Math.Max(this.maxy, env2.YMax);            
        }
    }
}
