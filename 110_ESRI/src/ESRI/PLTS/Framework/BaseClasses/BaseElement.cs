/*
 * Implements a custom graphic element whose visible content is a group of child elements that
 * derived classes create in BuildElement through Add, with a placeholder rectangle element
 * standing in for bounds, outline, hit testing and deactivation when the group is empty. The
 * element keeps two footprints: m_ipGeometry is the placed shape including rotation, and
 * m_ipBuildGeometry is the same shape with the accumulated rotation taken back out. Building is
 * lazy: ElementChanged and the Geometry setter clear the built flag, and the next Activate or Draw
 * rebuilds the children, re-rotates them and, for fixed-size elements, shifts everything so the
 * anchor point stays put. Move, scale, rotate and transform calls are passed on to the group, the
 * rectangle and the geometries, and Load/Save persist the state in a layout versioned by
 * m_lngVersion.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.Diagnostics;
using ESRI.PLTS.Framework.Utilities;
using System.Diagnostics;


namespace ESRI.PLTS.Framework.BaseClasses 
{
	/// <summary>
	/// The Base element class full fills some COM requirements for creating a storable element that can be maintained in an ElementCollection
	/// </summary>
	[ComVisible(false)]
	public class BaseElement : 
		StorableObject, 
		IElement,IRectangleElement,IGraphicsComposite ,ITransform2D,
		IElementProperties, IElementProperties2, IElementProperties3, IGraphicElement,IBaseElement
	{
		/// <summary>
		/// Lower-left corner of the group's envelope converted to inches; only RefreshLowerLeft
		/// writes these two fields.
		/// </summary>
		private double m_xmin;
		private double m_ymin;
		private bool m_bCheck;
		/// <summary>
		/// Display handed in by Activate and set back to null by Deactivate; the rebuild, HitTest
		/// and Draw read it, so they need an Activate first.
		/// </summary>
		private IDisplay m_ipDisplay;
		/// <summary>
		/// Dirty flag for InternalRebuildElement: while true the rebuild body is skipped. It is
		/// persisted, so an element loaded as built is not rebuilt on its first Draw.
		/// </summary>
		private bool m_blnIsElementBuilt;
		/// <summary>
		/// Derived classes set this; while it is false Rotate does nothing.
		/// </summary>
		protected bool m_blnCanRotate;
		private bool m_blnLocked;
		private object m_oCustomProperty;
		private double m_dReferenceScale;
		/// <summary>
		/// Running total of every angle passed to Rotate, in the units ITransform2D.Rotate takes.
		/// The rebuild and the Geometry setter use it to rotate things back to, or away from, the
		/// unrotated build geometry.
		/// </summary>
		private double m_dRotationAngle;
		/// <summary>
		/// Holds the children made by BuildElement; the rebuild clears and refills it, and it is
		/// created on the first rebuild or by Load.
		/// </summary>
		private IGroupElement m_ipGroupElement;
		private ISelectionTracker m_ipSelectionTracker;
		/// <summary>
		/// Units of the element geometry, inches unless a stream of version 3 or later says
		/// otherwise; RefreshLowerLeft converts from them.
		/// </summary>
		private esriUnits m_pUnits = esriUnits.esriInches;
		private IUnitConverter m_pUnitConverter = new UnitConverterClass();
		/// <summary>
		/// When false the element takes its size from its content: the rebuild replaces the
		/// geometry with the children's bounds and keeps the anchor point fixed, and the selection
		/// tracker is locked with its handles hidden.
		/// </summary>
		protected bool m_blnCanResize = true;
		private bool m_blnAutoTransform = true;
		private string m_strElementName = "";
		private string m_strElementType = "";
		/// <summary>
		/// Placeholder whose geometry follows the envelope of m_ipGeometry. It answers QueryBounds,
		/// QueryOutline and HitTest whenever the group has no children.
		/// </summary>
		private IRectangleElement m_ipRectangleElement = new RectangleElementClass();
		/// <summary>
		/// Point of the footprint that stays fixed when a rebuild changes the size of a fixed-size
		/// element.
		/// </summary>
		private esriAnchorPointEnum m_nAnchorPoint = esriAnchorPointEnum.esriBottomLeftCorner;
		/// <summary>
		/// Version written by Save; Load reads each block of fields only when the saved version is
		/// at least the one that added it (0 through 3).
		/// </summary>
		private long m_lngVersion = 3;

		/// <summary>
		/// Takes the COM class id from the runtime type's GUID. Gives the placeholder rectangle a
		/// hollow fill (esriSFSNull) with a thin outline, so only its border would show.
		/// </summary>
		public BaseElement()
		{
			m_guidCLSID = GetType().GUID;
			m_ipRectangleElement = new RectangleElementClass();
			IFillShapeElement fillShapeElement = m_ipRectangleElement as IFillShapeElement;
			fillShapeElement.Symbol = DisplayUtilities.Symbol_BuildFillSymbol(DisplayUtilities.Symbol_BuildLineSymbol(0.5, esriSimpleLineStyle.esriSLSSolid, 0, 255, 0), esriSimpleFillStyle.esriSFSNull, 0, 255, 0);
		}

		#region BuildElement
		/// <summary>
		/// Rebuild sequence when not built: remember the anchor on the old build geometry, empty or
		/// create the group, let BuildElement add children, optionally activate, measure the
		/// unrotated bounds, adopt them as the geometry when the element is fixed-size or still a
		/// point, rotate the children by the stored angle, then move everything so the anchor lands
		/// where it was.
		/// </summary>
		private void InternalRebuildElement(bool blnNeedsActivation)
		{
			if(!m_blnIsElementBuilt)
			{
				IPoint fixedPoint = null;

				// The anchor is only captured for fixed-size elements that already have a build
				// geometry; otherwise fixedPoint stays null and no shift happens later.
				if((!m_blnCanResize) && (m_ipBuildGeometry!=null))
				{
					switch(m_nAnchorPoint )
					{
						case esriAnchorPointEnum.esriBottomLeftCorner :
							fixedPoint = (IPoint)((IClone)m_ipBuildGeometry.Envelope.LowerLeft).Clone();
							break;
						// Mid-point anchors start from the envelope centroid and override one
						// coordinate. For an envelope from (0,0) to (4,2) the centroid is (2,1),
						// so the bottom mid point becomes (2,0).
						case esriAnchorPointEnum.esriBottomMidPoint :
							fixedPoint = ((IArea)m_ipBuildGeometry.Envelope).Centroid;
							fixedPoint.Y = m_ipBuildGeometry.Envelope.LowerLeft.Y;
							break;
						case esriAnchorPointEnum.esriBottomRightCorner :
							fixedPoint = (IPoint)((IClone)m_ipBuildGeometry.Envelope.LowerRight).Clone();
							break;
						case esriAnchorPointEnum.esriCenterPoint :
							fixedPoint = ((IArea)m_ipBuildGeometry.Envelope).Centroid;
							break;
						case esriAnchorPointEnum.esriLeftMidPoint :
							fixedPoint = ((IArea)m_ipBuildGeometry.Envelope).Centroid;
							fixedPoint.X = m_ipBuildGeometry.Envelope.LowerLeft.X;
							break;
						case esriAnchorPointEnum.esriRightMidPoint :
							fixedPoint = ((IArea)m_ipBuildGeometry.Envelope).Centroid;
							fixedPoint.X = m_ipBuildGeometry.Envelope.LowerRight.X;
							break;
						case esriAnchorPointEnum.esriTopLeftCorner :
							fixedPoint = (IPoint)((IClone)m_ipBuildGeometry.Envelope.UpperLeft).Clone();
							break;
						case esriAnchorPointEnum.esriTopMidPoint :
							fixedPoint = ((IArea)m_ipBuildGeometry.Envelope).Centroid;
							fixedPoint.Y = m_ipBuildGeometry.Envelope.UpperRight.Y;
							break;
						case esriAnchorPointEnum.esriTopRightCorner :
							fixedPoint = (IPoint)((IClone)m_ipBuildGeometry.Envelope.UpperRight).Clone();
							break;
						default :
							break;
					}
				}

				// Reusing the group but clearing it keeps children from the previous build from
				// piling up alongside the new ones.
				if(m_ipGroupElement!=null)
					m_ipGroupElement.ClearElements();
				else
					m_ipGroupElement = new GroupElementClass();

				BuildElement();
				// Only Activate passes true; Draw rebuilds without activating the children.
				if(blnNeedsActivation)
				{
					//if collection count is zero then there aren't any valid elements in it
					//so we need need to set one up to get a geometry
					if((m_ipGroupElement!=null) && (m_ipGroupElement.ElementCount>0))
					{
						((IElement)m_ipGroupElement).Activate(m_ipDisplay);
					}
					else
					{
						((IElement)m_ipRectangleElement).Activate(m_ipDisplay);
					}
				}

				// These bounds come from the children, or from the placeholder rectangle when there
				// are none, before any rotation is applied, so they describe the unrotated size of
				// the element.
				IEnvelope env = new EnvelopeClass();
				QueryBounds(m_ipDisplay, env);

				// A point geometry has no size of its own, so even resizable elements take their
				// footprint from the built content in that case.
				if((!m_blnCanResize)||(m_ipGeometry.GeometryType == esriGeometryType.esriGeometryPoint))
				{
					m_ipGeometry = GeometryUtilities.Envelope_GetPolygon(env);
			
					// The new footprint is rotated about its own centroid by the accumulated
					// angle, while m_ipBuildGeometry below keeps the unrotated envelope.
					if(m_dRotationAngle!=0)
						((ITransform2D)m_ipGeometry).Rotate(((IArea)m_ipGeometry.Envelope).Centroid,m_dRotationAngle);

					//Set the m_ipBuildGeometry
					m_ipBuildGeometry = GeometryUtilities.Envelope_GetPolygon(env);				

					// Now that the polygon geometry has changed, the selection tracker needs to be recreated.
					m_ipSelectionTracker = null; //Just in case
					// Reuses any existing tracker after the null assignment only if
					// SetupSelectionTracker creates one; it makes a new tracker based on the new
					// geometry type.
					SetupSelectionTracker();
				}

				// Children are built unrotated, so each rebuild rotates them about the centroid of
				// their unrotated bounds by the full stored angle.
				if(m_dRotationAngle!=0)
					((ITransform2D)m_ipGroupElement).Rotate(((IArea)env).Centroid,m_dRotationAngle);

				m_blnIsElementBuilt = true;
						
				// Shift step. With a bottom-left anchor, an old build geometry whose lower left
				// was (10,10) and new bounds whose lower left is (0,0), the move vector runs from
				// (0,0) to (10,10) and everything moves by +10 in x and y.
				if(!m_blnCanResize)
				{
					IPoint newFixedPoint = null;
					if(m_ipBuildGeometry!=null)
					{
						switch(m_nAnchorPoint )
						{
							case esriAnchorPointEnum.esriBottomLeftCorner :
								newFixedPoint = (IPoint)((IClone)m_ipBuildGeometry.Envelope.LowerLeft).Clone();
								break;
							case esriAnchorPointEnum.esriBottomMidPoint :
								newFixedPoint = ((IArea)m_ipBuildGeometry.Envelope).Centroid;
								newFixedPoint.Y = m_ipBuildGeometry.Envelope.LowerLeft.Y;
								break;
							case esriAnchorPointEnum.esriBottomRightCorner :
								newFixedPoint = (IPoint)((IClone)m_ipBuildGeometry.Envelope.LowerRight).Clone();
								break;
							case esriAnchorPointEnum.esriCenterPoint :
								newFixedPoint = ((IArea)m_ipBuildGeometry.Envelope).Centroid;
								break;
							case esriAnchorPointEnum.esriLeftMidPoint :
								newFixedPoint = ((IArea)m_ipBuildGeometry.Envelope).Centroid;
								newFixedPoint.X = m_ipBuildGeometry.Envelope.LowerLeft.X;
								break;
							case esriAnchorPointEnum.esriRightMidPoint :
								newFixedPoint = ((IArea)m_ipBuildGeometry.Envelope).Centroid;
								newFixedPoint.X = m_ipBuildGeometry.Envelope.LowerRight.X;
								break;
							case esriAnchorPointEnum.esriTopLeftCorner :
								newFixedPoint = (IPoint)((IClone)m_ipBuildGeometry.Envelope.UpperLeft).Clone();
								break;
							case esriAnchorPointEnum.esriTopMidPoint :
								newFixedPoint = ((IArea)m_ipBuildGeometry.Envelope).Centroid;
								newFixedPoint.Y = m_ipBuildGeometry.Envelope.UpperRight.Y;
								break;
							case esriAnchorPointEnum.esriTopRightCorner :
								newFixedPoint = (IPoint)((IClone)m_ipBuildGeometry.Envelope.UpperRight).Clone();
								break;
							default :
								break;
						}
					}

					// No move when either anchor could not be computed, for example when there was
					// no build geometry before BuildElement ran.
					if((newFixedPoint!=null)&&(fixedPoint!=null))
					{
						ILine MoveVector = new LineClass();
						MoveVector.PutCoords(newFixedPoint,fixedPoint);
						((ITransform2D)m_ipBuildGeometry).MoveVector(MoveVector);
						((ITransform2D)m_ipGeometry).MoveVector(MoveVector);
						((ITransform2D)m_ipGroupElement).MoveVector(MoveVector);
						((ITransform2D)m_ipRectangleElement).MoveVector(MoveVector);
					}
				}
			}

			IEnvelope test = new EnvelopeClass();
			((IElement)m_ipGroupElement).QueryBounds(m_ipDisplay, test);
			esriUnits currentUnits = m_pUnits;
			esriUnits displayUnits = m_ipDisplay.DisplayTransformation.Units;
		}

		/// <summary>
		/// this is not used any more, stupid screen to map issues
		/// </summary>
		private void RefreshLowerLeft()
		{
			// Reads the group element's envelope minimum and converts it from m_pUnits to inches;
			// any failure is rethrown as a COMException carrying the original exception.
			try
			{
				m_xmin= m_pUnitConverter.ConvertUnits(((IElement)m_ipGroupElement).Geometry.Envelope.XMin,m_pUnits,esriUnits.esriInches);
				m_ymin = m_pUnitConverter.ConvertUnits(((IElement)m_ipGroupElement).Geometry.Envelope.YMin,m_pUnits,esriUnits.esriInches);
			}
			catch( Exception ex ) 
			{   
				throw new COMException("Could not update lower left point of element envelope.", ex);
			}
		}

		/// <summary>
		/// This abstract method allows the derived element to implement the functionality to construct elements. 
		/// This method does not have to exist, but can simplify the inheritance structure by doing the work here, 
		/// before all of the Draw, HitTest, and QueryBounds methods are called.
		/// </summary>
		public virtual void BuildElement()
		{
		}

		
		#endregion

		#region DisplayAccess Methods

		/// <summary>
		/// Children need a geometry; a null geometry raises an exception that is caught here and
		/// sent to ExceptionHandler, so the caller sees nothing. A call before the first rebuild
		/// finds no group element and ends in the same handler.
		/// </summary>
		public void Add(IElement ipElement)
		{
			try
			{
				if(ipElement.Geometry!=null)
				{
					m_ipGroupElement.AddElement(ipElement);
				}
				else
				{
					throw new System.Exception("Attempted to add an element whose geometry is null.");
				}
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException("Base Element", ex);
			}
		}

		/// <summary>
		/// Only marks the element dirty; the rebuild happens on the next Draw or Activate.
		/// </summary>
		public void ElementChanged()
		{
			m_blnIsElementBuilt = false;
		}
		/// <summary>
		/// Shares m_blnLocked with the Locked property.
		/// </summary>
		public bool IsLocked
		{
			// ILock
			get
			{
				return m_blnLocked;
			}
			set
			{
				m_blnLocked = value;
			}
		}
        /// <summary>
        /// Writable twin of AutoTransform, whose setter discards the value.
        /// </summary>
        public bool AutoTransformable
		{
			// IElementProperties
			get
			{
				return m_blnAutoTransform;
			}
			set
			{
				m_blnAutoTransform = value;
			}
		}
        /// <summary>
        /// Writable twin of the public CustomProperty; callers going through IElementProperties
        /// reach the explicit implementation at the end of the class, which also writes the field.
        /// </summary>
        public object ElementCustomProperty
		{
			// IElementProperties
			get
			{
				return m_oCustomProperty;
			}
			set 
			{
				m_oCustomProperty = value;
			}
		}
		public string ElementName
		{
			// IElementProperties
			get
			{
				return m_strElementName;
			}
			set
			{
				m_strElementName = value;
			}
		}
		public string ElementType
		{
			// IElementProperties
			get
			{
				return m_strElementType;
			}
			set
			{
				m_strElementType = value;
			}
		}
		public double ElementReferenceScale
		{
			// IElementProperties
			get
			{
				return m_dReferenceScale;
			}
			set
			{
				m_dReferenceScale = value;
			}
		}
		/// <summary>
		/// Null before Activate and after Deactivate.
		/// </summary>
		public IDisplay CachedDisplay
		{
			get
			{
				return m_ipDisplay;
			}
		}


		/// <summary>
		/// Uses the group when it has at least one child, otherwise the placeholder rectangle.
		/// Errors go to ExceptionHandler instead of the caller.
		/// </summary>
		public void QueryOutline(IDisplay Display, IPolygon Outline) 
		{
			try
			{
				//if a groupElement exists and has members, call the groupElementQueryBounds
				if((m_ipGroupElement!=null) && (m_ipGroupElement.ElementCount >= 1))
				{
					((IElement)m_ipGroupElement).QueryOutline(Display, Outline);
				}
				else
                {
    				((IElement)m_ipRectangleElement).QueryOutline(Display, Outline);
				}
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException("Base Element", ex);
			}
		}
		/// <summary>
		/// Same group-or-rectangle choice as QueryOutline. The rebuild and Draw call this to size
		/// the element, and failures are handled here rather than passed up.
		/// </summary>
		public void QueryBounds(IDisplay Display, IEnvelope Bounds) 
		{
			try
			{
				//if a groupElement exists and has members, call the groupElementQueryBounds
				if((m_ipGroupElement!=null) && (m_ipGroupElement.ElementCount >= 1))
				{
					((IElement)m_ipGroupElement).QueryBounds(Display, Bounds);
				}
				else
				{
    				((IElement)m_ipRectangleElement).QueryBounds(Display, Bounds);
				}
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException("Base Element", ex);
			}
		}

		
		/// <summary>
		/// Placed footprint including rotation. It is null until the Geometry setter or Load
		/// assigns it, and several methods dereference it directly.
		/// </summary>
		private IGeometry m_ipGeometry = null;
		/// <summary>
		/// Refreshes the tracker's geometry on every read, then locks it and hides its handles for
		/// fixed-size elements. Errors are both reported and rethrown, so callers do see a failure
		/// here.
		/// </summary>
		public virtual ISelectionTracker SelectionTracker
		{
			// IElementProperties3
			get
			{
				try
				{
					SetupSelectionTracker();

					m_ipSelectionTracker.Locked = !m_blnCanResize;
					m_ipSelectionTracker.ShowHandles = m_blnCanResize;
					return m_ipSelectionTracker;
				}
				catch(Exception ex)
				{
					//We need to catch any exceptions and pass these up.  This case covers #7814
					ExceptionHandler.HandleException("Base Element", ex);
					throw new System.Exception("Unable to get the base element Selection Tracker",ex);
				}
			}
		}

		public IGeometry Geometry
		{
			get
			{
				try
				{
					return m_ipGeometry;
				}
				catch(Exception ex)
				{
					ExceptionHandler.HandleException("Base Element", ex);
					return null;
				}
			}
			// An envelope is turned into a polygon so rotation and the polygon tracker can work on
			// it; other shapes are cloned twice, so neither field shares the caller's object or
			// each other. A null value skips all of this but still marks the element dirty.
			set
			{
				try
				{
					if(value!=null)
					{
						if(value.GeometryType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryEnvelope)
						{
							m_ipGeometry = GeometryUtilities.Envelope_GetPolygon(value as IEnvelope);

							m_ipBuildGeometry = GeometryUtilities.Envelope_GetPolygon(value as IEnvelope);
						}
						else
						{
							m_ipGeometry = (IGeometry)((IClone)value).Clone();
							m_ipBuildGeometry = (IGeometry)((IClone)value).Clone();
						}

						// The incoming shape is taken as already rotated, so the build copy is
						// turned back by the negative angle about its own centroid; with a stored
						// angle of 30 it is rotated by -30.
						if(0.0!=m_dRotationAngle)
						{
							IPoint ptBuildOrigin = ((IArea)m_ipBuildGeometry.Envelope).Centroid;
							((ITransform2D)m_ipBuildGeometry).Rotate(ptBuildOrigin,-m_dRotationAngle);
						}
						((IElement)m_ipRectangleElement).Geometry = GeometryUtilities.Envelope_GetPolygon(m_ipGeometry.Envelope);
	    				SetupSelectionTracker();
					}
					ElementChanged();
				}
				catch(Exception ex)
				{
					ExceptionHandler.HandleException("Base Element", ex);
				}
			}
		}

		/// <summary>
		/// The tracker kind is chosen only when none exists: polygons and envelopes get a polygon
		/// tracker, points an envelope tracker fed the point's envelope, polylines a line tracker.
		/// Other geometry types leave the tracker untouched, and an existing tracker is reused
		/// whatever its kind.
		/// </summary>
		private void SetupSelectionTracker()
		{
			if(m_ipGeometry.GeometryType==esriGeometryType.esriGeometryPolygon)
			{
				if(m_ipSelectionTracker==null)
					m_ipSelectionTracker = new PolygonTrackerClass();

				m_ipSelectionTracker.Geometry = m_ipGeometry;
			}
			else if(m_ipGeometry.GeometryType==esriGeometryType.esriGeometryEnvelope)
			{
				if(m_ipSelectionTracker==null)
					m_ipSelectionTracker = new PolygonTrackerClass();

				m_ipSelectionTracker.Geometry = GeometryUtilities.Envelope_GetPolygon(m_ipGeometry as IEnvelope);
			}
			else if(m_ipGeometry.GeometryType==esriGeometryType.esriGeometryPoint)
			{
				if(m_ipSelectionTracker==null)
					m_ipSelectionTracker = new EnvelopeTrackerClass();

				m_ipSelectionTracker.Geometry = m_ipGeometry.Envelope;
			}
			else if(m_ipGeometry.GeometryType==esriGeometryType.esriGeometryPolyline)
			{
				if(m_ipSelectionTracker==null)
					m_ipSelectionTracker = new LineTrackerClass();

				m_ipSelectionTracker.Geometry = m_ipGeometry;
			}
		}

		/// <summary>
		/// The HitTet method returns a value depending on if the graphic was selected.
		/// </summary>
		/// <param name="x">x is the x axis coordinate of a point that hit the graphic or fell within the Tolerance.</param>
		/// <param name="y">The y is the y axis coordinate of a point that hit the graphic or fell within the Tolerance.</param>
		/// <param name="Tolerance">Tolerence returns a distance in pixels that define how close the mouse pointer (group element) must be to a graphic to be selected. </param>
		/// <returns>True for a "hit" and false if not "hit".</returns>
		public bool HitTest(double x, double y, double Tolerance) 
		{
			// With children the group answers; otherwise the point is buffered by Tolerance, used
			// directly as a distance in the point's coordinates, and a hit means the buffer is not
			// disjoint from the rectangle's geometry. Without a cached display this fails and the
			// handler path returns false.
			try 

			{
				if((m_ipGroupElement!=null) && (m_ipGroupElement.ElementCount > 0))
				{
					return ((IElement)m_ipGroupElement).HitTest(x, y, Tolerance);
				}
				IPoint p = new PointClass(); 
				p.PutCoords(x, y); 
				IGeometry g1 = ((IElement)m_ipRectangleElement).Geometry; 
    			p.SpatialReference = m_ipDisplay.DisplayTransformation.SpatialReference; 
				bool b = !((IRelationalOperator)g1).Disjoint(((ITopologicalOperator)p).Buffer(Tolerance)); 
				return b;
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException("Base Element", ex);
				return false;
			}
		}
		/// <summary>
		/// Deactivate is the place to release references to external classes. 
		/// This method is called by the parent to ensure all references to another class are released. 
		/// This should not be where the class attempts to destroy itself, 
		/// as many of the elements may be used extensively during design or required as necessary during a redrawing.
		/// </summary>
		public void Deactivate()
		{
			// Deactivates the group only when it has children, and the rectangle only when no
			// group exists at all; the cached display is dropped either way.
			try
			{
				if(m_ipGroupElement!=null)
				{
					if(m_ipGroupElement.ElementCount>0)
						((IElement)m_ipGroupElement).Deactivate();
				}
				else
					((IElement)m_ipRectangleElement).Deactivate();

				m_ipDisplay = null;
			}
			catch(Exception ex)
			{
				// ArcMap can call this routine on deactivated elements,
				// causing this error to show. It is ignored.
				if(ex.Message!="Object reference not set to an instance of an object.")
					ExceptionHandler.HandleException("Base Element", ex);
			}
		}
		/// <summary>
		/// Activate is the method where all of the heavy lifting can occur. 
		/// It passes a display to the class from which a map reference scale and units can be obtained.
		/// In addition, this routine can start all of the ongoing calculations and calls to other services or capabilities.
		/// </summary>
		/// <param name="ipDisplay"></param>
		public void Activate(IDisplay ipDisplay)
		{
			// Must come before Draw, HitTest or any other use of m_ipDisplay, because it caches
			// the display before forcing a rebuild with activation.
			try
			{	
				m_ipDisplay=ipDisplay;
				
				InternalRebuildElement(true);
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException("Base Element", ex); 
			}
		}

		//Scale both the ITextElement and the ISymbol of an element to the same scale.
		private void ScaleFontSize(esriUnits inUnit, esriUnits outUnit)
		{
			// For each text or marker child, the symbol is read, its size converted from inUnit to
			// outUnit, assigned back, and the element handed to ReplaceElement in its own slot.
			// Converting 10 points to inches gives about 0.139, since 72 points make an inch.
			ITextElement m_txtElement = null;
			ITextSymbol m_symElement = null;
			IMarkerElement m_mTextElement = null;

			for(int i = 0; i < m_ipGroupElement.ElementCount; i++)
			{
				if(m_ipGroupElement.get_Element(i) is ITextElement)
				{
					m_txtElement = (ITextElement)m_ipGroupElement.get_Element(i);
					m_symElement = m_txtElement.Symbol;
					m_symElement.Size = m_pUnitConverter.ConvertUnits(m_symElement.Size,inUnit,outUnit);
					m_txtElement.Symbol = m_symElement;
					((IGroupElement3)m_ipGroupElement).ReplaceElement(m_ipGroupElement.get_Element(i), (IElement)m_txtElement);

				}
				else
				{
					if(m_ipGroupElement.get_Element(i) is IMarkerElement)
					{
						m_mTextElement = (IMarkerElement)m_ipGroupElement.get_Element(i);
						IMarkerSymbol m_mSymElement = m_mTextElement.Symbol;
						m_mSymElement.Size = m_pUnitConverter.ConvertUnits(m_mSymElement.Size,inUnit,outUnit);
						m_mTextElement.Symbol = m_mSymElement;
						((IGroupElement3)m_ipGroupElement).ReplaceElement(m_ipGroupElement.get_Element(i), (IElement)m_mTextElement);
					}
				}
			}
		}
		#endregion

		#region IElement methods
		public bool Locked
		{
			get
			{
				return m_blnLocked;
			}
			set
			{
				m_blnLocked = value;
			}
		}

		/// <summary>
		/// Draw displays the graphics associated with a derived class. 
		/// In this class the draw method initializes an ISimpleFillSymbol and ILineSymbol for drawing the Base Element. 
		/// You can override this implementation to provide any methodology desired for drawing the associated graphics.
		/// </summary>
		/// <param name="Display"></param>
		public void Draw(IDisplay Display, ITrackCancel trackCancel) 
		{
			// Rebuilds lazily without activation, then draws the children with the given display.
			// Afterwards it passes the placed geometry, the build geometry and the current bounds,
			// each with its own hollow symbol, to CartoUtilities.Element_BuildPolygonElement. The
			// bounds are queried with the cached display, not the Display argument.
			try 
			{	
				InternalRebuildElement(false);
				if((m_ipGroupElement!=null) && (m_ipGroupElement.ElementCount > 0))
				{
					((IElement)m_ipGroupElement).Draw(Display, trackCancel);
				}
				if(m_ipGeometry != null && m_ipGeometry is IPolygon)
				{
					ILineSymbol outlineLineSymbol = DisplayUtilities.Symbol_BuildLineSymbol(3.0, esriSimpleLineStyle.esriSLSSolid , 255, 0, 0);
					IFillSymbol outlineSymbol = DisplayUtilities.Symbol_BuildFillSymbol(outlineLineSymbol,esriSimpleFillStyle.esriSFSNull,255,0,0);
					CartoUtilities.Element_BuildPolygonElement(m_ipGeometry as IPolygon,outlineSymbol);
				}
				if(m_ipBuildGeometry != null && m_ipBuildGeometry is IPolygon)
				{
					ILineSymbol systemOuline1pt = DisplayUtilities.Symbol_BuildLineSymbol(1.5, esriSimpleLineStyle.esriSLSSolid , 255, 0, 255);
					IFillSymbol systemOutlineSymbol1pt = DisplayUtilities.Symbol_BuildFillSymbol(systemOuline1pt,esriSimpleFillStyle.esriSFSNull,255,0,255);
					CartoUtilities.Element_BuildPolygonElement(m_ipBuildGeometry as IPolygon,systemOutlineSymbol1pt);
				}
				ILineSymbol systemOuline = DisplayUtilities.Symbol_BuildLineSymbol(1.5, esriSimpleLineStyle.esriSLSSolid , 255, 255, 0);
				IFillSymbol systemOutlineSymbol = DisplayUtilities.Symbol_BuildFillSymbol(systemOuline,esriSimpleFillStyle.esriSFSNull,255,255,0);
				IEnvelope systemOutlineElementEnvelope = new EnvelopeClass();
				QueryBounds(m_ipDisplay,systemOutlineElementEnvelope);
				IPolygon systemOutlineElementPolygon = GeometryUtilities.Envelope_GetPolygon(systemOutlineElementEnvelope);
				CartoUtilities.Element_BuildPolygonElement(systemOutlineElementPolygon,systemOutlineSymbol);
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException("Base Element", ex);
			}
		}

		#endregion


		#region IElementProperties
		/// <summary>
		/// The setter discards the value; AutoTransformable is the property that changes this
		/// field.
		/// </summary>
		public bool AutoTransform
		{
			// IElementProperties
			get
			{
				return m_blnAutoTransform;
			}
			set
			{
			}
		}
		public object CustomProperty
		{
			// IElementProperties
			get
			{
				return m_oCustomProperty;
			}
			set 
			{
			}

		}
		public string Name
		{
			// IElementProperties
			get
			{
				return m_strElementName;
			}
			set
			{
				m_strElementName = value;
			}
		}
		public string Type
		{
			// IElementProperties
			get
			{
				return m_strElementType;
			}
			set
			{
			}
		}
		/// <summary>
		/// Read-only in practice: the setter discards the value, and ElementReferenceScale is the
		/// writable form.
		/// </summary>
		public double ReferenceScale
		{
			// IElementProperties
			get
			{
				return m_dReferenceScale;
			}
			set
			{
			}
		}
		#endregion
		#region IElementProperties3
		public bool CanRotate() 
		{
			// IElementProperties3
			return m_blnCanRotate;
		}

		/// <summary>
		/// Pushes the anchor to the group, if one exists, and to the rectangle. It does not mark
		/// the element dirty, so it takes effect at the next rebuild.
		/// </summary>
		public esriAnchorPointEnum AnchorPoint
		{
			// IElementProperties3
			get
			{
				return m_nAnchorPoint;
			}
			set
			{
				m_nAnchorPoint = value;
				if (m_ipGroupElement != null)
					((IElementProperties3)m_ipGroupElement).AnchorPoint = value;
				((IElementProperties3)m_ipRectangleElement).AnchorPoint = value;
			}
		}
		#endregion

		#region ITransform2D
		/// <summary>
		/// Rotates the children (when there are any), the rectangle and the placed geometry about
		/// Origin, and adds the angle to the running total. m_ipBuildGeometry is left as it is,
		/// since it holds the unrotated shape.
		/// </summary>
		public virtual void Rotate(IPoint Origin, double rotationAngle)
		{
			try
			{
				if(m_blnCanRotate)
				{
					if((m_ipGroupElement!=null) && (m_ipGroupElement.ElementCount > 0))
					{
						((ITransform2D)m_ipGroupElement).Rotate(Origin,rotationAngle);
					}
					((ITransform2D)m_ipRectangleElement).Rotate(Origin,rotationAngle);

					m_dRotationAngle = m_dRotationAngle + rotationAngle;

					((ITransform2D)m_ipGeometry).Rotate(Origin,rotationAngle);
					Trace.WriteLine("Someone rotated me, my centroid is now at x = "+((IArea)((IElement)m_ipGroupElement).Geometry.Envelope).Centroid.X+", y = "+((IArea)((IElement)m_ipGroupElement).Geometry.Envelope).Centroid.Y);
				}
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException("Base Element", ex);
			}
		}

		/// <summary>
		/// Moves the same four parts in order. If a geometry field is null, the exception reaches
		/// the handler after the earlier parts have already moved.
		/// </summary>
		public void MoveVector(ILine v)
		{
			try
			{
				//if a groupElement exists and has members, call the groupElement MoveVector
				if((m_ipGroupElement!=null) && (m_ipGroupElement.ElementCount >= 1))
				{
					((ITransform2D)m_ipGroupElement).MoveVector(v);
				}
				((ITransform2D)m_ipRectangleElement).MoveVector(v);
				((ITransform2D)m_ipGeometry).MoveVector(v);
				((ITransform2D)m_ipBuildGeometry).MoveVector(v);
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException("Base Element", ex);
			}
		}

		/// <summary>
		/// Scales the group (when it has children), the rectangle and both geometries about Origin.
		/// The element is not marked dirty, so no rebuild follows.
		/// </summary>
		public void Scale(IPoint Origin, double sx, double sy)
		{
			try
			{
				//if a groupElement exists and has members, call the groupElement Scale
				if((m_ipGroupElement!=null) && (m_ipGroupElement.ElementCount >= 1))
				{
					((ITransform2D)m_ipGroupElement).Scale(Origin,sx,sy);
				}
				((ITransform2D)m_ipRectangleElement).Scale(Origin,sx,sy);
				((ITransform2D)m_ipGeometry).Scale(Origin,sx,sy);
				((ITransform2D)m_ipBuildGeometry).Scale(Origin,sx,sy);
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException("Base Element", ex);
			}
		}

		/// <summary>
		/// Applies the transformation to the same four parts as MoveVector and Scale, in the same
		/// order.
		/// </summary>
		public void Transform(esriTransformDirection direction, ITransformation transformation)
		{
			try
			{
				//if a groupElement exists and has members, call the groupElement Transform
				if((m_ipGroupElement!=null) && (m_ipGroupElement.ElementCount >= 1))
				{
					((ITransform2D)m_ipGroupElement).Transform(direction, transformation);
				}
				((ITransform2D)m_ipRectangleElement).Transform(direction, transformation);
				((ITransform2D)m_ipGeometry).Transform(direction, transformation);
				((ITransform2D)m_ipBuildGeometry).Transform(direction, transformation);
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException("Base Element", ex);
			}
		}
		/// <summary>
		/// Move increments the graphics XY in the amount of dx and dy. 
		/// </summary>
		/// <param name="dx"></param>
		/// <param name="dy"></param>
		public void Move(double dx, double dy)
		{
			// Offsets all four parts by dx and dy, then traces the group's new centroid.
			try
			{
				//if a groupElement exists and has members, call the groupElement Move
				if((m_ipGroupElement!=null) && (m_ipGroupElement.ElementCount >= 1))
				{
					((ITransform2D)m_ipGroupElement).Move(dx, dy);
				}
				((ITransform2D)m_ipRectangleElement).Move(dx, dy);
				((ITransform2D)m_ipGeometry).Move(dx, dy);
				((ITransform2D)m_ipBuildGeometry).Move(dx, dy);
				Trace.WriteLine("I have moved, my centroid is now at x = "+((IArea)((IElement)m_ipGroupElement).Geometry.Envelope).Centroid.X+", y = "+((IArea)((IElement)m_ipGroupElement).Geometry.Envelope).Centroid.Y);
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException("Base Element", ex);
			}
		}
        #endregion

        #region PersistStream Override Methods

    	/// <summary>
    	/// Reads fields in exactly the order Save writes them. Version 2 derives the geometry from
    	/// the group, or from the rectangle when the group's geometry is empty, and rebuilds the
    	/// unrotated copy. Version 3 then overwrites both geometries and the units with the stored
    	/// values. Failures are reported, not thrown, and can leave a partly loaded element.
    	/// </summary>
    	public override void Load(IStream pstm)
		{
			try
			{
				base.Load(pstm);
				long lngSavedVersion = m_oPersistStreamHelper.ReadInt64(pstm);
				if (lngSavedVersion >= 0)
				{
					m_ipGroupElement = m_oPersistStreamHelper.ReadObjectSafely(pstm) as IGroupElement;
					m_ipRectangleElement = m_oPersistStreamHelper.ReadObjectSafely(pstm) as IRectangleElement;
				}
				if (lngSavedVersion >= 1)
                {
			    	m_dRotationAngle =m_oPersistStreamHelper.ReadDouble(pstm) ;
				}
				if (lngSavedVersion >= 2)
				{
					m_strElementName=m_oPersistStreamHelper.ReadString(pstm) ;
					m_strElementType=m_oPersistStreamHelper.ReadString(pstm) ;
					m_blnLocked=m_oPersistStreamHelper.ReadBoolean(pstm) ;
					m_blnIsElementBuilt=m_oPersistStreamHelper.ReadBoolean(pstm) ;
					m_blnCanRotate=m_oPersistStreamHelper.ReadBoolean(pstm) ;
					m_blnAutoTransform=m_oPersistStreamHelper.ReadBoolean(pstm) ;
					m_oCustomProperty=m_oPersistStreamHelper.ReadObjectSafely(pstm) ;
					m_dReferenceScale=m_oPersistStreamHelper.ReadDouble(pstm) ;
					m_nAnchorPoint=(esriAnchorPointEnum)m_oPersistStreamHelper.ReadInt32(pstm);
					
					m_ipGeometry = ((IElement)m_ipGroupElement).Geometry;

					if(m_ipGeometry.IsEmpty)
						m_ipGeometry = ((IElement)m_ipRectangleElement).Geometry;

					m_ipBuildGeometry = (IGeometry)((IClone)m_ipGeometry).Clone();

					if(m_dRotationAngle!=0)
						((ITransform2D)m_ipBuildGeometry).Rotate(((IArea)m_ipBuildGeometry.Envelope).Centroid,-m_dRotationAngle);

					m_pUnits = ESRI.ArcGIS.esriSystem.esriUnits.esriInches;

				}
				if (lngSavedVersion >= 3)
				{
					m_ipGeometry = m_oPersistStreamHelper.ReadObjectSafely(pstm) as IGeometry;
					m_pUnits = (esriUnits)m_oPersistStreamHelper.ReadInt32(pstm);
					m_ipBuildGeometry = m_oPersistStreamHelper.ReadObjectSafely(pstm) as IGeometry;
				}
			}
			catch( Exception ex ) 
			{   
				ExceptionHandler.HandleException("Base Element", ex);
			}
		}


		/// <summary>
		/// Always writes the full version 3 layout, whatever version was loaded. Objects are cast
		/// to IPersist with as, so a value that is not persistable is passed on as null. Unlike
		/// Load, a failure here is rethrown to the caller.
		/// </summary>
		public override void Save(IStream pstm, int fClearDirty)
		{
			try
			{
				base.Save (pstm, fClearDirty);
				m_oPersistStreamHelper.SaveInt64(pstm, m_lngVersion);
				m_oPersistStreamHelper.SaveObjectSafely(pstm, m_ipGroupElement as IPersist);
				m_oPersistStreamHelper.SaveObjectSafely(pstm, m_ipRectangleElement as IPersist);
				m_oPersistStreamHelper.SaveDouble(pstm, m_dRotationAngle);
				m_oPersistStreamHelper.SaveString(pstm, m_strElementName);
				m_oPersistStreamHelper.SaveString(pstm, m_strElementType);
				m_oPersistStreamHelper.SaveBoolean(pstm, m_blnLocked);
				m_oPersistStreamHelper.SaveBoolean(pstm, m_blnIsElementBuilt);
				m_oPersistStreamHelper.SaveBoolean(pstm, m_blnCanRotate);
				m_oPersistStreamHelper.SaveBoolean(pstm, m_blnAutoTransform);
				m_oPersistStreamHelper.SaveObjectSafely(pstm, m_oCustomProperty as IPersist);
				m_oPersistStreamHelper.SaveDouble(pstm, m_dReferenceScale); 
				m_oPersistStreamHelper.SaveInt32(pstm,(int) m_nAnchorPoint);
				m_oPersistStreamHelper.SaveObjectSafely(pstm, m_ipGeometry as IPersist);
				m_oPersistStreamHelper.SaveInt32(pstm,(int)m_pUnits);
				m_oPersistStreamHelper.SaveObjectSafely(pstm, m_ipBuildGeometry as IPersist);
			}
			catch( Exception ex ) 
			{   
				throw new Exception("Unable to save " + this.GetType().ToString(), ex);
			}
		}


		#endregion

		#region IGraphicElement interface
		/// <summary>
		/// Comes from the cached display, so it is null when the element is not active; the setter
		/// discards the value.
		/// </summary>
		public ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
		{
			set
			{

			}
			get
			{
				if(m_ipDisplay!=null)
				{
					return m_ipDisplay.DisplayTransformation.SpatialReference;
				}
				return null;
			}
		}
		#endregion

        #region IGraphicsComposite Members

        /// <summary>
        /// Copies each child of the group into a new enumeration, in group order. Returns null when
        /// there are no children or when an error is handled.
        /// </summary>
        public virtual IEnumElement get_Graphics(ESRI.ArcGIS.Display.IDisplay Display, object data)
        {
            try
            {
                ESRI.PLTS.Framework.COM.IEditEnumElement editor = new ESRI.PLTS.Framework.COM.EnumElementClass();
                if (m_ipGroupElement != null && m_ipGroupElement.ElementCount > 0)
                {
                    for (int i = 0; i < m_ipGroupElement.ElementCount; i++)
                    {
                        editor.Add(m_ipGroupElement.get_Element(i));
                    }
                    return editor as ESRI.ArcGIS.Carto.IEnumElement;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Base Element", ex);
                return null;
            }
        }
        #endregion


        #region IBaseElement Members
        /// <summary>
        /// Unrotated footprint; the anchor positions used by the rebuild are taken from its
        /// envelope.
        /// </summary>
        ESRI.ArcGIS.Geometry.IGeometry m_ipBuildGeometry = null;
        
        public ESRI.ArcGIS.Geometry.IGeometry BuildGeometry
        {
            get
            {
                return m_ipBuildGeometry;
            }
        }

        #endregion
        /// <summary>
        /// Explicit IElementProperties implementation; unlike the public CustomProperty, its setter
        /// stores the value.
        /// </summary>
        object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { get { return m_oCustomProperty; } set { m_oCustomProperty = value; } }
    }
}
