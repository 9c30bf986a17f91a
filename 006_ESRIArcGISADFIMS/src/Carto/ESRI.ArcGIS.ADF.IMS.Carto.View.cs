using System;
using System.Collections.Generic;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.IMS.Geometry;

namespace ESRI.ArcGIS.ADF.IMS.Carto
{
	/// <summary>
	/// The View class is the abstract class from which object can be derived to provide output specific properties and operations.  It is generally not useful to 
	/// instantiate instances of this class directly.  
    /// <para>
    /// <list type="bullet">
    /// <item><description>Valid Values:  Not Applicable</description><term></term></item>
    /// <item><description>Default Value:  Not Applicable</description><term></term></item>
    /// <item><description>Is Dependent On:  Not Applicable</description><term></term></item>
    /// <item><description>Affects:  Not Applicable</description><term></term></item>
    /// </list>
    /// </para>
	/// </summary>
	[System.Serializable] 
	public abstract class View
	{
		#region Member Variables
		private MapService mapService;
		/// <summary>
		/// Each instance gets its own Guid unless setID replaces it.
		/// </summary>
		private System.Guid id = System.Guid.NewGuid();
		private ESRI.ArcGIS.ADF.IMS.Geometry.Envelope extent;
		private ESRI.ArcGIS.ADF.IMS.Carto.ImageDescriptor imageDescriptor;
		private ESRI.ArcGIS.ADF.Web.CartoImage image;

		#endregion Member Variables

		#region Events

		//Draw Event
		private DrawEventHandler DrawnEvent;
		/// <summary>
		/// Event raised when the view is drawn for a given extent
		/// </summary>		
		public event DrawEventHandler Drawn 
		{
			add
			{
				DrawnEvent += value;
			}
			remove
			{
				DrawnEvent -= value;
			} 
		}

		/// <summary>
		/// Fires the drawn event
		/// </summary>
		/// <param name="e">DrawEventArgs</param>
		protected void OnDraw(System.EventArgs e) 
		{
			// With no subscribers, the delegate is null and nothing is raised.
			if (DrawnEvent != null) 
			{
				DrawnEvent(this, e);
			}
		}

		//ScaleChanged Event
		private ScaleChangedEventHandler ScaleChangedEvent;
		/// <summary>
		/// Delegate raised when a method that results in a change of Extent is called
		/// </summary>
		public event ScaleChangedEventHandler ScaleChanged
		{
			add
			{
				ScaleChangedEvent = (ScaleChangedEventHandler)System.Delegate.Combine(ScaleChangedEvent, value);
			}
			remove
			{
				ScaleChangedEvent = (ScaleChangedEventHandler)System.Delegate.Remove(ScaleChangedEvent, value);
			}
		}
		/// <summary>
		/// Fires the scale changed event
		/// </summary>
		/// <param name="e">ScaleChangedEventArgs</param>
		protected void OnScaleChanged(ScaleChangedEventArgs e)
		{
			if(ScaleChangedEvent!=null)
			{
				ScaleChangedEvent(this,e);
			}
		}

		#endregion Events

		#region Abstract Methods

		/// <summary>
		/// Draw the image based on the current MapService.
		/// </summary>
		public abstract ESRI.ArcGIS.ADF.Web.CartoImage Draw(ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference newSpatialReference);

		#endregion Abstract Methods

		#region Internal Methods

		/// <summary>
		/// The base implementation of a View object.
		/// </summary>
		protected View() : base()
		{

		}

		/// <summary>
		/// Setter for the MapService object.
		/// </summary>
		/// <param name="mapService"></param>
		protected internal void setMapService(MapService mapService) 
		{
			this.mapService = mapService;
		}

		/// <summary>
		/// Setter for the CartoImage object.
		/// </summary>
		/// <param name="image"></param>
		protected internal void setImage(ESRI.ArcGIS.ADF.Web.CartoImage image) 
		{
            this.image = image;
		}

		/// <summary>
		/// Setter for the id object.
		/// </summary>
		/// <param name="id"></param>
		protected void setID(System.Guid id) 
		{
			this.id = id;
		}

		#endregion Internal Methods

		#region Properties

		/// <summary>
		/// The associated MapService object providing much of the information for this View object.
		/// </summary>
		public MapService MapService 
		{
			get 
			{
				return mapService;
			}
		}

		/// <summary>
		/// The id.
		/// </summary>
		public System.Guid ID 
		{
			get 
			{
				return id;
			}
		}
		
		/// <summary>
		/// The output properties of the view
		/// </summary>
		public ESRI.ArcGIS.ADF.IMS.Carto.ImageDescriptor ImageDescriptor 
		{
			get 
			{
				return this.imageDescriptor;
			}
			set 
			{
				// ImageDescriptor is checked for null before it is stored. The pixel-based zoom
				// and pan read its width and height.
				ESRI.ArcGIS.ADF.RangeValidator.VerifyNonNull(value);
				this.imageDescriptor = value;

			}
		}

		/// <summary>
		/// The CartoImage based on the current extent.
		/// </summary>		
		public ESRI.ArcGIS.ADF.Web.CartoImage Image 
		{
			get 
			{
				return this.image;
			}
		}

		/// <summary>
		/// The extent of this view.
		/// </summary>
		public virtual ESRI.ArcGIS.ADF.IMS.Geometry.Envelope Extent 
		{
			get	
			{
				return this.extent;
			}
			set 
			{
				this.extent = value;
			}
		}
		#endregion Properties

		#region Zooming
		/// <summary>
		/// Zoom in or out the current view without changing the center. A scalefactor > 1 zooms in, 0 < scalefactor < 1 zooms out.
		/// </summary>
		/// <param name="scaleFactor"></param>
		/// <returns></returns>
		public virtual ESRI.ArcGIS.ADF.Web.CartoImage Zoom(double scaleFactor) 
		{
			// Get the current extent center
			double xC = (this.Extent.XMax - this.Extent.XMin) / 2 ;
			// xC and yC are half the width and height, not the centre. Adding them to the minimum
			// corner gives the centre. For an extent from 10 to 30, the centre is 10 + 10 = 20.
			double yC = (this.Extent.YMax - this.Extent.YMin) / 2; 
			ESRI.ArcGIS.ADF.IMS.Geometry.Point CP = new ESRI.ArcGIS.ADF.IMS.Geometry.Point(this.Extent.XMin + xC, this.Extent.YMin + yC);
			// Now Zoom with Point - which uses scalefactor
			return this.Zoom(scaleFactor, CP);
		}

        
		/// <summary>
		/// Zoom in or out the current view around a point. A scalefactor > 1 zooms in, 0 < scalefactor < 1 zooms out
		/// </summary>
		/// <param name="scaleFactor"></param>
		/// <param name="centerPoint"></param>
		/// <returns></returns>
		public virtual ESRI.ArcGIS.ADF.Web.CartoImage Zoom(double scaleFactor, Point centerPoint) 
		{
			// For Absolutes, verify correct ranges, Relative can be positive or negative
			if (scaleFactor > 0) 
			{
				ESRI.ArcGIS.ADF.RangeValidator.Validate(1, scaleFactor);
			} 
			else if (scaleFactor < 0) 
			{
				ESRI.ArcGIS.ADF.RangeValidator.Validate(double.MinValue, -1, scaleFactor);
			}

			// Zoom and pan (not this line) keep a positive factor at 1 or more and a negative one
			// at -1 or less. Zero passes both checks and leaves the size unchanged, so the view
			// only re-centers on centerPoint.
			double setX = centerPoint.X;
			double setY = centerPoint.Y; 

			double cW = this.Extent.XMax - this.Extent.XMin;
			double cH = this.Extent.YMax - this.Extent.YMin;

			// Offset Width and Height
			if (scaleFactor < 0) 
			{
				// A negative factor widens the view. With a width of 100 and a factor of -4, the
				// new width is 400.
				cW = cW * scaleFactor * -1;
				cH = cH * scaleFactor * -1;
			}
			
			if (scaleFactor > 0) 
			{ 
				// A positive factor narrows the view. With a width of 100 and a factor of 4, the
				// new width is 25.
				cW = cW /scaleFactor;
				cH = cH / scaleFactor;
			}

			// Return Image
			return this.Draw(new Envelope(setX - cW / 2 , setY - cH / 2, setX + cW / 2, setY + cH / 2));

		}

		/// <summary>
		/// Zooms out a specified Envelope; maintains the original center of the map image.
		/// </summary>
		/// <param name="envelope"></param>
		/// <returns></returns>
		public virtual ESRI.ArcGIS.ADF.Web.CartoImage ZoomOut(ESRI.ArcGIS.ADF.IMS.Geometry.Envelope envelope) 
		{
			// Determine Center of find
			double centerX = (envelope.XMax - envelope.XMin) / 2 ;
			double centerY = (envelope.YMax - envelope.YMin) / 2; 
			centerX = centerX + envelope.XMin;
			centerY = centerY + envelope.YMin;
			ESRI.ArcGIS.ADF.IMS.Geometry.Point p = new ESRI.ArcGIS.ADF.IMS.Geometry.Point(centerX, centerY);
			//this should now zoom centered on the find.
			double scH = ((Extent.XMax-Extent.XMin) / (envelope.XMax - envelope.XMin));
			double scV = ((Extent.YMax-Extent.YMin) / (envelope.YMax - envelope.YMin));
			double sc = System.Math.Min(scH,scV);

			// The sign is forced negative so that Zoom multiplies rather than divides. In the
			// example above, the 100 by 50 extent becomes 200 by 100, centred on the box.
			sc = System.Math.Abs(sc) * -1; // Must be negative
			
			return this.Zoom(sc,p);
		}
		#endregion Zooming

		#region Panning
		/// <summary>
		/// Pans view in a specific direction.
		/// </summary>
		/// <param name="direction"></param>
		/// <param name="step"></param>
		/// <returns></returns>
		public virtual ESRI.ArcGIS.ADF.Web.CartoImage Pan(PanDirection direction, int step) 
		{
			// A step of zero draws nothing and returns the last image, which may still be null.
			if (step == 0) 
			{
				return this.image;
			}
						
			// Y Offset =
			double yOffHeight;
			// X Offset =
			double xOffWidth;

			// Min / Max XY Transform
			double xMin = 0;
			double xMax = 0;
			double yMin = 0;
			double yMax = 0;
	
			// Each step moves a tenth of the extent, and the sign of step is ignored, so only
			// direction sets the way. With a width of 200 and a step of -3, the move is 60.
			xOffWidth = this.Extent.Width / 10 * Math.Abs(step);
			yOffHeight = this.Extent.Height / 10 * Math.Abs(step);
			
			switch (direction) 
			{ 
				case PanDirection.North ://pan up - positive Y
					yMin = this.Extent.YMin + yOffHeight;
					yMax = this.Extent.YMax + yOffHeight;
					xMin = this.Extent.XMin;
					xMax = this.Extent.XMax;
					break;

				case PanDirection.NorthEast:
					yMin = this.Extent.YMin + yOffHeight;
					yMax = this.Extent.YMax + yOffHeight;
					xMin = this.Extent.XMin + xOffWidth;
					xMax = this.Extent.XMax + xOffWidth;
					break;

				case PanDirection.East://pan right - positive X 
					xMin = this.Extent.XMin + xOffWidth;
					xMax = this.Extent.XMax + xOffWidth;
					yMin = this.Extent.YMin;
					yMax = this.Extent.YMax;
					break;

				case PanDirection.SouthEast:
					yMin = this.Extent.YMin - yOffHeight;
					yMax = this.Extent.YMax - yOffHeight;
					xMin = this.Extent.XMin + xOffWidth;
					xMax = this.Extent.XMax + xOffWidth;
					break;

				case PanDirection.South://pan down - negative Y
					yMin = this.Extent.YMin - yOffHeight;
					yMax = this.Extent.YMax - yOffHeight;
					xMin = this.Extent.XMin;
					xMax = this.Extent.XMax;
					break;
				case PanDirection.SouthWest:
					yMin = this.Extent.YMin - yOffHeight;
					yMax = this.Extent.YMax - yOffHeight;
					xMin = this.Extent.XMin - xOffWidth;
					xMax = this.Extent.XMax - xOffWidth;
					break;

				case PanDirection.West://pan left - negative X
					xMin = this.Extent.XMin - xOffWidth;
					xMax = this.Extent.XMax - xOffWidth;
					yMin = this.Extent.YMin;
					yMax = this.Extent.YMax;
					break;
				case PanDirection.NorthWest:
					yMin = this.Extent.YMin + yOffHeight;
					yMax = this.Extent.YMax + yOffHeight;
					xMin = this.Extent.XMin - xOffWidth;
					xMax = this.Extent.XMax - xOffWidth;
					break;
			}		
			
			// Make Envelope 
			Envelope envelope = new Envelope(xMin, yMin, xMax, yMax);
			return this.Draw(envelope);
		}

		/// <summary>
		/// Pans to a centerpoint.
		/// </summary>
		/// <param name="mapPoint"></param>
		/// <returns></returns>
		public virtual ESRI.ArcGIS.ADF.Web.CartoImage CenterAt(Point mapPoint) 
		{
			// Grab current Map Width and Height
			double mapWidth = this.Extent.Width / 2;
			double mapHeight = this.Extent.Height / 2;
					
			// Find Envelope Center
			Point nCenter = new Point(mapPoint.X - mapWidth, mapPoint.Y - mapHeight);

			// Find max XY
			Point nMax =  new Point(nCenter.X + this.Extent.Width, nCenter.Y + this.Extent.Height);

			// Make Envelope
			Envelope targetEnvelope = new Envelope(nCenter, nMax);
			return this.Draw(targetEnvelope);
		}

		/// <summary>
		/// Pans to screen pixel coordinates.
		/// </summary>
		/// <param name="pixelX"></param>
		/// <param name="pixelY"></param>
		/// <returns></returns>
		public virtual ESRI.ArcGIS.ADF.Web.CartoImage CenterAt(int pixelX, int pixelY) 
		{
			// This needs ImageDescriptor to be set, because its width and height scale pixels to
			// map units.
			Point pointCenter = Point.ToMapPoint(pixelX,pixelY,this.Extent,this.ImageDescriptor.Width,this.ImageDescriptor.Height);
			
			return CenterAt(pointCenter);
		}

		#endregion Panning
		#region Drawing

		/// <summary>
		/// Draws the map using screen coordinates determined by the user echoing out a box (to define the desired zoom area) using the mouse.
		/// </summary>
		/// <param name="pixelMinX"></param>
		/// <param name="pixelMinY"></param>
		/// <param name="pixelMaxX"></param>
		/// <param name="pixelMaxY"></param>
		/// <returns></returns>
		public virtual ESRI.ArcGIS.ADF.Web.CartoImage Draw(int pixelMinX, int pixelMinY, int pixelMaxX, int pixelMaxY) 
		{
			// Both corners are converted against the current extent and image size before Extent
			// is replaced. Replacing Extent first would map the second corner against the new box.
			Point pFrom = Point.ToMapPoint(pixelMinX, pixelMinY, this.Extent, this.ImageDescriptor.Width, this.ImageDescriptor.Height);
			Point pTo = Point.ToMapPoint(pixelMaxX,pixelMaxY, this.Extent, this.ImageDescriptor.Width, this.ImageDescriptor.Height);
			
			// Make Envelope
			Extent =  new Envelope(pFrom, pTo);
			return this.Draw();
		}

		/// <summary>
		/// Draws the map using the specified Envelope.
		/// </summary>
		/// <param name="newExtent"></param>
		/// <returns></returns>
		public virtual ESRI.ArcGIS.ADF.Web.CartoImage Draw(ESRI.ArcGIS.ADF.IMS.Geometry.Envelope newExtent) 
		{
			// Make Envelope	
			this.Extent = newExtent;
			return this.Draw();
		}

		/// <summary>
		/// Draws the View based on the current Extent.
		/// </summary>
		/// <returns></returns>
		public virtual ESRI.ArcGIS.ADF.Web.CartoImage Draw( ) 
		{
			// A typed null local picks the abstract Draw(SpatialReference) overload. A bare null
			// literal would be ambiguous with Draw(Envelope) and would not compile.
			ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference noSpatialReference = null;
			return this.Draw(noSpatialReference);
		}
		#endregion

	}
}
