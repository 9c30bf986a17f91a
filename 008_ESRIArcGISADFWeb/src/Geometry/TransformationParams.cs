using System;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.SpatialReference;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
	/// <summary>
	/// Provides the parameters to determine the object screen location 
	/// based on properties of the screen-map transformation. 
	/// </summary>
	[Serializable()]
	public class TransformationParams
	{
		private double xMapToScreenRatio;
		private double yMapToScreenRatio;
		private int viewWidth;  // map image output width
		private int viewHeight; // map image output height
		private Envelope mapExtent;     // map extent
		private RotationParams roParams; // rotation parameters if map is rotated
		private SpatialReference.SpatialReference spatialReference; // the map's spatial reference
	
		/// <summary>
		/// Constructs a new empty instance of the class.
		/// </summary>
		public TransformationParams()
		{}
		/// <summary>
		/// Constructs a new instance of the class. 
		/// </summary>
		/// <param name="extent"></param>
		/// <param name="viewWidth"></param>
		/// <param name="viewHeight"></param>
		/// <param name="mapRotationInDegrees"></param>
		/// <param name="direction"></param>
		/// <param name="spatialReference"></param>
		public TransformationParams(Envelope extent, int viewWidth, int viewHeight, 
                                    double mapRotationInDegrees, TransformationDirection direction, 
                                    SpatialReference.SpatialReference spatialReference)
		{
			// The ratios are in map units per pixel. For example, an extent 1000 wide drawn into
			// 500 pixels gives 2. A zero viewWidth or viewHeight makes these doubles Infinity or
			// NaN instead of throwing.
			xMapToScreenRatio = extent.Width / viewWidth ;
			yMapToScreenRatio = extent.Height / viewHeight ;
			mapExtent = extent ;
			this.viewHeight = viewHeight ;
			this.viewWidth = viewWidth;
			// RotationParams stays null when the map is not rotated, so callers must check
			// IsRotated() or test for null before using it.
			bool isRotated = TransformationUtility.IsRotated(mapRotationInDegrees);
			if (isRotated)
			{
                // if mapRotationInDegrees is to be applied to the map,
                // it needs to be multiplied by -1
                // because it was already applied to map during map creation as the transformation
                // is being specified in the map.
                double rotationAngle = (direction == TransformationDirection.ToMap) ? mapRotationInDegrees : -1 * mapRotationInDegrees;
				// The rotation is taken around the full extent, and its sign depends on direction:
				// ToMap keeps the angle, and the other direction negates it.
				roParams = new RotationParams(extent,rotationAngle);
			}
			this.spatialReference = spatialReference;
		}
		/// <summary>
		/// The ratio of the width of the screen extent to its high resolution map.
		/// </summary>
		public double XMapToScreenRatio
		{
			get
			{
				return xMapToScreenRatio;
			}
		}
		/// <summary>
		/// The ratio of the height of the screen extent to its high resolution image map.
		/// </summary>
		public double YMapToScreenRatio
		{
			get
			{
				return yMapToScreenRatio;
			}
		}
		/// <summary>
		/// The envelope extent of the map.
		/// </summary>
		public Envelope MapExtent
		{
			get
			{
				return mapExtent;
			}
		}
		/// <summary>
		/// Gets the width of the view.
		/// </summary>
		public int ViewWidth
		{
			get
			{
				return viewWidth;
			}
		}
		/// <summary>
		/// Gets the height of the view.
		/// </summary>
		public int ViewHeight
		{
			get
			{
				return viewHeight;
			}
		}
		/// <summary>
		/// The rotation angle parameter of the screen extent, to its high resolution map.
		/// </summary>
		public RotationParams RotationParams
		{
			get
			{
				return roParams;
			}
		}
		/// <summary>
		/// The SpatialReference of the transformation.
		/// </summary>
		public SpatialReference.SpatialReference SpatialReference
		{
			get
			{
				return spatialReference;
			}
		}
		/// <summary>
		/// Checks if rotation angle is defined and non zero.
		/// </summary>
		public bool IsRotated()
		{

			// A RotationParams object alone does not mean rotation; a NaN or zero angle is treated
			// the same as having no rotation.
			if (this.RotationParams != null && 
				!Double.IsNaN(this.RotationParams.AngleInRadians) && 
				this.RotationParams.AngleInRadians != 0)

				return true;
			
			return false;
		}
	}
}
