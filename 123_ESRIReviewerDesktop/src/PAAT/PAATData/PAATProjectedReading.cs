using System;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

using ESRI.Reviewer.Desktop.PAAT.PAATCore;
using ESRI.Reviewer.Engine.Common;


namespace ESRI.Reviewer.Desktop.PAAT.PAATData
{

	/// <summary>
	/// The Class PAATProjectedReading is a convenience class for holding new
	/// points having z values. These new points are projected into a new
	/// projection and saved in this class.
	/// </summary>
	public class PAATProjectedReading : DisposableObject
    {
        #region private members

        private PAATPointPair origPair = null;
		private	IPoint				mDataPoint		= null;				// projected data point
		private	IPoint				mRefPoint		= null;				// projected reference point
		private	ISpatialReference	mpSref			= null;				// spatial referenece

		#endregion

        #region contructors

        /// <summary>
        /// Initializes a new instance of the PAATProjectedReading class.
        /// </summary>
        /// <param name="pair">The pair<see cref="PAATPointPair"/>.</param>
        /// <param name="sref">The sref<see cref="ISpatialReference"/>.</param>
        public PAATProjectedReading(PAATPointPair pair, ISpatialReference sref)
        {
            origPair = pair;
            mpSref = sref;

            // clone the pair's points
            mDataPoint = (IPoint)((IClone)(pair.DataPoint)).Clone();
            // Sets the source spatial reference on the clone so Project below knows the system it
            // is projecting from.
            mDataPoint.SpatialReference = pair.DataPoint.SpatialReference;

            if (pair.HasRefPoint)
            {
                mRefPoint = (IPoint)((IClone)pair.RefPoint).Clone();
                mRefPoint.SpatialReference = pair.RefPoint.SpatialReference;
            }
            else // use the data point
            {
                // With no reference point the data point doubles as the reference, so later
                // differences come out as zero.
                mRefPoint = (IPoint)((IClone)mDataPoint).Clone();
                mRefPoint.SpatialReference = pair.DataPoint.SpatialReference;
            }

            // project into the given spatial reference
            mDataPoint.Project(mpSref);
            // Project changes the clones only; the points in the pair keep their original
            // coordinates.
            mRefPoint.Project(mpSref);
        }
        #endregion

        #region public properties

        /// <summary>
        /// Gets the point pair
        /// </summary>
        public PAATPointPair PointPair
        {
            get { return origPair; }
        }

        /// <summary>
        /// Gets the data point
        /// </summary>
        public IPoint DataPoint
        {
            get { return mDataPoint; }
        }

        /// <summary>
        /// Gets the ref point
        /// </summary>
        public IPoint RefPoint
        {
            get { return mRefPoint; }
        }

        /// <summary>
        /// Gets the ConversionFactorToMeters.
        /// </summary>
        public double ConversionFactorToMeters
            => PAATUnitConversion.ConversionFactorToMeters(mpSref);


        /// <summary>
        /// Get the x scale factor at the latitude of the projected data point.
        /// </summary>                
        public double XScaleFactor
        {
            get
            {
                double xScale = 1.0;

                // A geographic target means the clones are in degrees, so east-west distance
                // shrinks with latitude.
                IGeographicCoordinateSystem gsrs = mpSref as IGeographicCoordinateSystem;

                if (gsrs != null)
                {
                    // Reads the reference from the projected point itself and throws if projecting
                    // did not leave it geographic.
                    gsrs = ((IGeometry)mDataPoint).SpatialReference as IGeographicCoordinateSystem;

                    if (gsrs == null)
                    {
                        throw new ApplicationException("XScaleFactor: Expected geographic coordinate system!");
                    }

                    double y = mDataPoint.Y;

                    // Example: at latitude 60 the factor is cos(60°) = 0.5. Y is taken to be
                    // latitude in degrees.
                    xScale = System.Math.Cos(y * PAATUnitConversion.PI180);
                }

                return xScale;
            }
        }

        /// <summary>
        /// Gets the DataPointZInMeters.
        /// </summary>
        public double DataPointZInMeters
            => this.ElevationInMeters(this.origPair.DataPoint);

        /// <summary>
        /// Gets the RefPointZInMeters.
        /// </summary>
        public double RefPointZInMeters
        {
            get
            {
                // Reads the original, unprojected points so Z stays in the units of their own
                // spatial reference; falls back to the data point's Z when there is no reference
                // point.
                return this.origPair.HasRefPoint
                    ? this.ElevationInMeters(this.origPair.RefPoint)
                    : this.DataPointZInMeters;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Implements the ElevationInMeters function.
        /// </summary>
        /// <param name="ptz">The ptz<see cref="IPoint"/>.</param>
        /// <returns>The <see cref="double"/>.</returns>
        public double ElevationInMeters(IPoint ptz)
        {
            // A point that is not Z-aware, has invalid Z or has no spatial reference gives 0,
            // which cannot be told apart from a real height of 0.
            if (!((IZAware)ptz).ZAware || !((IZAware)ptz).ZSimple || ptz.SpatialReference == null)
                return 0.0;
            // Example: 100 feet times 0.3048 gives 30.48 m.
            return ptz.Z * PAATUnitConversion.ElevationConversionFactorToMeters(ptz.SpatialReference);
        }

		#endregion


		protected override void Dispose(bool disposing)
		{
			if (!mbIsDisposed & disposing)
			{
				mDataPoint = null;
				mRefPoint = null;
				origPair = null;
				mpSref = null;
			}

			base.Dispose(disposing);
		}
	}
}
