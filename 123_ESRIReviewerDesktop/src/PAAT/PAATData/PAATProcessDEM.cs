using System;
using System.Linq;
using System.Globalization;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesRaster;

using ESRI.Reviewer.Desktop.PAAT.PAATCore;
using ESRI.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.Reviewer.Engine.Common;


namespace ESRI.Reviewer.Desktop.PAAT.PAATData
{
    /// <summary>
    /// The Class PAATProcessDEM derives elevations for point features from a TIN or raster DEM.
    /// </summary>
    public class PAATProcessDEM : DisposableObject
	{
		#region private members for interpolation

		/// <summary>
		/// Stays 0 until Initialize sets it, so elevations derived before Initialize come out as 0.
		/// </summary>
		private	double			mZRefToMeters			= 0.0;		// conversion factor to convert the ref z to meters
		private	double			mZDataFromMeters		= 0.0;		// conversion factor to convert from meters to data z units

		// variables for raster interpolation
		private	double			mpxSizeX				= 0.0;		// pixel size of the raster dem
		private	double			mpxSizeY				= 0.0;		// pixel size of the raster dem

		// private members for each run
		private	IFeatureLayer	mFeatLayer				= null;		// feature layer (the data or reference layer)
		/// <summary>
		/// Whichever session layer is not the feature layer; Initialize casts it to ITinLayer or
		/// IRasterLayer, so it must be one of the two.
		/// </summary>
		private ILayer			mDemLayer				= null;		// elevation dataset layer (reference, or data if FL is reference)
		private	IGeoDataset		gdsDEM					= null;		// geodataset of the DEM or the ref feature class (spatial reference)
		private	IRasterBand		mBand					= null;		// band if this is a raster DEM
		private	bool			mbIsTIN					= false;	// flag to inidcate the layer is a TIN (or not)

		#endregion


        #region public methods

        /// <summary>
        /// Initializes a new instance of the PAATProcessDEM class.
        /// </summary>
        public PAATProcessDEM()
        {
            // nothing to do in this constructor
        }

        /// <summary>
        /// Implements the Initialize function.
        /// </summary>
		public void Initialize()
		{
			//
			// perform any operations needed prior to processing
			//

			// initialize
			mZRefToMeters		= 1.0;
			// Set to 1 here and then replaced by the feature class factor further down; a zero
			// factor would flatten every derived elevation.
			mZDataFromMeters	= 1.0;
			mbIsTIN				= false;
			mpxSizeX			= 0.0;
			mpxSizeY			= 0.0;

			// determine the DEM layer from the session layers
			// the data layer determines the type of reference it uses
			if (PAATSession.CurrentSession.DataLayer.IsFeatureLayer)
			{
				// The data layer is the feature layer here, so the DEM is the reference;
				// CollectPoints passes the feature as the data point.
				mFeatLayer		= PAATSession.CurrentSession.DataLayer.Layer as IFeatureLayer;
				mDemLayer		= PAATSession.CurrentSession.RefLayer.Layer;
			}
			else // reference is the FL
			{
				// Roles are swapped: the reference layer holds the features and the data layer is
				// the elevation surface.
				mFeatLayer		= PAATSession.CurrentSession.RefLayer.Layer as IFeatureLayer;
				mDemLayer		= PAATSession.CurrentSession.DataLayer.Layer;
			}
			// Get the conversion factor for the input FC
			mZDataFromMeters	= PAATUnitConversion.ElevationConversionFactorFromMeters(((IGeoDataset)mFeatLayer.FeatureClass).SpatialReference);

			// prepare for raster interpolation
			if (mDemLayer is ITinLayer)
			{
				gdsDEM			= (IGeoDataset)((ITinLayer)mDemLayer).Dataset;
				mbIsTIN			= true;
			}
			else
			{
				// Any layer that is not a TIN is treated as a raster layer below; another layer
				// type gives a null pixel-size argument or a failed cast.
				gdsDEM			= (IGeoDataset)mDemLayer;

				// determine the pixel size
				DeterminePixelSize(mDemLayer as IRasterLayer);

				// setup the first band in the collection (or the first raster in the data set)
				IRasterBandCollection	pBC		= ((IRasterLayer)mDemLayer).Raster as IRasterBandCollection;
				IEnumRasterBand			pEnum	= pBC.Bands;
				pEnum.Reset();
				// Only the first band is read; extra bands of a multiband raster are ignored.
				mBand = pEnum.Next();
				pEnum = null;	// done with the enumeration
			}

			if (gdsDEM == null)
			{
				// This check comes after the raster setup, so a raster layer that is not an
				// IGeoDataset has already failed in the casts above.
				throw new ApplicationException("The dataset '" + mDemLayer.Name + "' has no spatial reference.");
			}

			// determine conversion from ref z units to meters
			mZRefToMeters		= PAATUnitConversion.ElevationConversionFactorToMeters(gdsDEM.SpatialReference);

		}

        /// <summary>
        /// Implements the CollectPoints function.
        /// </summary>
        /// <param name="hlpr">The hlpr<see cref="ArcmapHelper"/>.</param>
		public void CollectPoints(ArcmapHelper hlpr)
		{
			// local variables
			ISpatialReference	pDemSrf			= null;
			if (gdsDEM != null) 
				pDemSrf	= gdsDEM.SpatialReference;

			// iterate through the input feature layer features
			IFeatureCursor	pFeatCursor	= mFeatLayer.FeatureClass.Search(null, true);
			// Recycling cursor: each feature returned is reused on the next call, so shapes are
			// copied before being kept.
			IFeature		pFeat		= pFeatCursor.NextFeature();

			while (pFeat != null)
			{
				if (pFeat.Shape == null || pFeat.Shape.IsEmpty)
				{ 
					pFeat = pFeatCursor.NextFeature();
					continue;   
				}

				// ShapeCopy gives an independent point, so adding it to the session does not tie
				// it to the recycled feature.
				IPoint pt			= pFeat.ShapeCopy as IPoint;

				if (((IZAware)pt).ZAware == false)
				{
					// Stops the whole run at the first point without Z; points handled before it
					// have already been added to the session.
					throw new ApplicationException("Warning. Feature '" + pFeat.OID.ToString() + "' is not ZAware. The dataset cannot be processed.");
				}

				// get the DEM z
				IPoint		pRefPoint		= pFeat.ShapeCopy as IPoint;			// shapecopy passed by ref
				// Both derive methods return meters, or 0 when the point lies outside the surface
				// extent.
				double		demZ			= mbIsTIN ? DeriveElevationFromTIN(pRefPoint, (ITinLayer)mDemLayer, pDemSrf) : DeriveElevationFromRaster(pRefPoint, mBand, pDemSrf);

				// Example: 100 m with a factor of 3.28084 stores 328.084 in the feature units.
				double		demZinDataUnits = demZ * mZDataFromMeters;

				// initialize the ref shape with the derived values
				((IZAware)pRefPoint).ZAware		= true;
				pRefPoint.Z						= demZinDataUnits;

				if (PAATSession.CurrentSession.DataLayer.IsFeatureLayer)
				{
					PAATSession.CurrentSession.AddPoints(pt, pRefPoint, pFeat.OID, hlpr);
				}
				else // reference layer is a feature layer!
				{
					// The reference feature's OID is not passed; 0 is used as the id in this
					// orientation.
					PAATSession.CurrentSession.AddPoints(pRefPoint, pt, 0, hlpr);
				}

				// next
				pFeat = pFeatCursor.NextFeature();
			}

			hlpr.ActiveView.Refresh();
			return;
		}

		#endregion

		#region private methods

		/// <summary>
		/// The method that actually interpolates values at a given location from a TIN.
		/// </summary>
		/// <param name="loc">The IPoint having X and Y at which elevation should be computed.</param>
		/// <param name="tinLayer">The TIN layer</param>
		/// <param name="sr">The spatial reference of the TIN</param>
		/// <returns>Elevation value. Zero in case not computed.</returns>
		private double DeriveElevationFromTIN(IPoint loc, ITinLayer tinLayer, ISpatialReference sr)
		{
			ITin dTin = tinLayer.Dataset;
			IEnvelope envelope = dTin.Extent;
			if (sr != null)
			{
				// Projects the caller's point in place, so its coordinates change after this call.
				loc.Project(sr);
			}
			double elevation = 0.0;
			// Ensure that the location is within the extent of the layer.
			if (loc.X > envelope.XMin && loc.X < envelope.XMax && loc.Y > envelope.YMin && loc.Y < envelope.YMax)
			{
				IFunctionalSurface fSurface = dTin as IFunctionalSurface;
				// Only strictly interior points are sampled; a point on the boundary keeps the 0
				// default.
				elevation = fSurface.get_Z(loc.X, loc.Y);
			}
			// Converts the surface Z to meters; a point outside the extent still returns 0.
			return elevation * mZRefToMeters;
		}

		/// <summary>
		/// The method that actually reads values at a given location from a Raster.
		/// </summary>
		/// <param name="loc">The IPoint having X and Y at which elevation should be computed</param>
		/// <param name="band">The raster band</param>
		/// <param name="sr">The spatial reference of the raster</param>
		/// <returns>Elevation value. Zero in case not computed.</returns>
		private double DeriveElevationFromRaster(IPoint loc,  IRasterBand band, ISpatialReference sr)
		{
			// create a pixel block 1x1 (Because we read the information for one point only)
			IPnt pnt = new PntClass();
			// A 1x1 block, because each call reads a single cell.
			pnt.SetCoords(1, 1);
			IRawPixels rawPixels = band as IRawPixels;
			IPixelBlock pixelBlock = rawPixels.CreatePixelBlock(pnt);
			IEnvelope extent = ((IRasterProps)band).Extent;
			if (sr != null)
			{
				loc.Project(sr);
			}
			double val = 0.0;
			// Ensure that the location is within the extent of the layer.
			if (loc.X > extent.XMin && loc.X < extent.XMax && loc.Y > extent.YMin && loc.Y < extent.YMax)
			{
				IPnt originalPnt = new PntClass();
				// Truncation picks the cell that contains the point. Example: x 10.7 past XMin
				// with 1 m cells gives column 10.
				double tempCol = (loc.X - extent.XMin) / mpxSizeX;
				// Rows count down from the top edge, so the offset is measured from YMax.
				double tempRow = (extent.YMax - loc.Y) / mpxSizeY;	// using this instead of the .height because fig accuracy is better
				double col = (int)tempCol;
				double row = (int)tempRow;
				originalPnt.SetCoords(col, row);
				rawPixels.Read(originalPnt, pixelBlock);
				// Goes through the value's text and parses it back with the current culture, so
				// the number is read with the same culture that formatted it.
				val = double.Parse(pixelBlock.GetVal(0, 0, 0).ToString(), CultureInfo.CurrentCulture);
			}
			return val * mZRefToMeters;
		}

        /// <summary>
        /// Determine the required pixel size.
        /// </summary>
        /// <param name="demLayer">The demLayer<see cref="IRasterLayer"/>.</param>
        private void DeterminePixelSize(IRasterLayer demLayer)
        {
            IRasterBandCollection pBC = demLayer.Raster as IRasterBandCollection;
            IEnumRasterBand pEnum = pBC.Bands;
            pEnum.Reset();
            IRasterBand pBand = pEnum.Next();
            IRasterProps pRP = pBand as IRasterProps;
            IEnvelope extent = pRP.Extent;
            // Cell size in map units. Example: 1000 wide with 500 columns gives 2 per cell. Only
            // the first band is used.
            this.mpxSizeX = extent.Width / pRP.Width;
            this.mpxSizeY = extent.Height / pRP.Height;
        }

		#endregion


		protected override void Dispose(bool disposing)
		{
			// A non-short-circuit & has the same result here because both operands are bool.
			if (!mbIsDisposed & disposing)
			{
				// clean up
				mFeatLayer = null;
				mDemLayer = null;
				gdsDEM = null;
				mBand = null;
			}

			base.Dispose(disposing);
		}
	}
}
