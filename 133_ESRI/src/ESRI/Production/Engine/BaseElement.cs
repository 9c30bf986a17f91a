/*
 * Implements a composite layout element whose visible parts sit in a group element filled by the
 * overridable BuildElement. A placeholder rectangle element stands in for bounds, outline, hit
 * testing and activation whenever the group has no parts. Geometry holds the placed footprint
 * including rotation, and the build geometry holds the same footprint unrotated; transforms are
 * applied to the group, the rectangle and both geometries together so they stay aligned.
 * ElementChanged clears the built flag, so the next Activate or Draw rebuilds the parts, reapplies
 * the stored rotation and, for fixed-size elements, shifts everything so the chosen anchor point
 * stays in place. State is saved in a versioned stream that Load reads block by block according to
 * the stored version.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
	[Obsolete("This class is Obsolete. Please use C++ Implementation of the BaseElement since bug fixes will not be done on this class.")]
	[ComVisible(false)]
	public class BaseElement : StorableObject, IElement, IRectangleElement, IGraphicsComposite, ITransform2D, IElementProperties, IElementProperties2, IElementProperties3, IGraphicElement, IBaseElement
	{
		/// <summary>
		/// Units the stored coordinates are in; Load forces inches for version 2 streams and reads
		/// the value from version 3 streams, and RefreshLowerLeft converts from these units to
		/// inches.
		/// </summary>
		private esriUnits m_pUnits = esriUnits.esriInches;
		/// <summary>
		/// Lower-left corner of the group envelope in inches, filled only by RefreshLowerLeft
		/// together with m_ymin.
		/// </summary>
		private double m_xmin;
		private double m_ymin;
		private IUnitConverter m_pUnitConverter = new UnitConverterClass();
		/// <summary>
		/// Display cached by Activate, or by Draw when none is cached, and cleared by Deactivate;
		/// rebuilding, HitTest and SpatialReference read it.
		/// </summary>
		private IDisplay m_ipDisplay;
		/// <summary>
		/// While false, the next Activate or Draw rebuilds the parts; ElementChanged and the
		/// Geometry setter clear it, and it is persisted.
		/// </summary>
		private bool m_blnIsElementBuilt = false;
		protected bool m_blnCanRotate;
		/// <summary>
		/// When false the footprint is taken from the built content, the anchor point is kept fixed
		/// across rebuilds, and the selection tracker is locked without handles.
		/// </summary>
		protected bool m_blnCanResize = true;
		private bool m_blnAutoTransform = true;
		private string m_strElementName = "";
		private string m_strElementType = "";
		private bool m_blnLocked;
		private object m_oCustomProperty = null;
		private double m_dReferenceScale = 0;
		/// <summary>
		/// Placeholder shown when the group has no parts; the constructor replaces this instance
		/// with one carrying an outline-only symbol.
		/// </summary>
		private IRectangleElement m_ipRectangleElement = new RectangleElementClass();
		/// <summary>
		/// Accumulated rotation; Rotate adds to it and each rebuild reapplies it to the freshly
		/// built, unrotated parts.
		/// </summary>
		private double m_dRotationAngle = 0;
		private esriAnchorPointEnum m_nAnchorPoint = esriAnchorPointEnum.esriBottomLeftCorner;
		/// <summary>
		/// Stays null until the first rebuild or a Load.
		/// </summary>
		private IGroupElement m_ipGroupElement;
		private IGeometry m_ipGeometry;
		private IGeometry m_ipBuildGeometry;
		/// <summary>
		/// Reused across SetupSelectionTracker calls whatever its kind, so the rebuild clears it
		/// when the geometry type may have changed.
		/// </summary>
		private ISelectionTracker m_ipSelectionTracker;
		/// <summary>
		/// Written by Save; Load compares the stored value against thresholds 0 to 3, so new fields
		/// belong in a new, higher block.
		/// </summary>
		private long m_lngVersion = 3;

		/// <summary>
		/// Gives the placeholder rectangle a 0.5-wide solid line with a null fill, so only its
		/// outline shows.
		/// </summary>
		public BaseElement()
		{
			// Takes the GUID of the runtime type, so a subclass records its own class id rather
			// than this class's.
			m_guidCLSID = GetType().GUID;
			m_ipRectangleElement = new RectangleElementClass() as IRectangleElement;
			IFillShapeElement ipFillElement = m_ipRectangleElement as IFillShapeElement;
			ipFillElement.Symbol = DisplayUtilities.Symbol_BuildFillSymbol(DisplayUtilities.Symbol_BuildLineSymbol(0.5, esriSimpleLineStyle.esriSLSSolid, 0, 255, 0), esriSimpleFillStyle.esriSFSNull, 0, 255, 0);
		}

		/// <summary>
		/// Activate passes true so the rebuilt parts, or the rectangle when there are none, are
		/// activated on the cached display; Draw passes false. When the element is already built,
		/// no geometry is rebuilt.
		/// </summary>
		private void InternalRebuildElement(bool blnNeedsActivation)
		{
			IEnvelope ipEnv;
			if (!m_blnIsElementBuilt)
			{
				IPoint ipRefPoint = null;
				// The anchor point of the old build geometry is captured before BuildElement runs,
				// so it can be restored afterwards.
				if (m_blnCanResize == false)
				{
					if (m_ipBuildGeometry != null)
					{
						switch (m_nAnchorPoint)
						{
							case esriAnchorPointEnum.esriBottomLeftCorner:
								// Cloned so that later moves of the build geometry leave the
								// captured point where it was.
								ipRefPoint = (m_ipBuildGeometry.Envelope.LowerLeft as IClone).Clone() as IPoint;
								break;
							case esriAnchorPointEnum.esriBottomMidPoint:
								// Mid-point anchors start from the envelope centroid and replace
								// one coordinate with an edge; for an envelope spanning 0..4 by
								// 0..2 the centroid is (2,1) and the bottom mid-point is (2,0).
								ipRefPoint = (m_ipBuildGeometry.Envelope as IArea).Centroid;
								ipRefPoint.Y = m_ipBuildGeometry.Envelope.LowerLeft.Y;
								break;
							case esriAnchorPointEnum.esriBottomRightCorner:
								ipRefPoint = (m_ipBuildGeometry.Envelope.LowerRight as IClone).Clone() as IPoint;
								break;
							case esriAnchorPointEnum.esriCenterPoint:
								ipRefPoint = (m_ipBuildGeometry.Envelope as IArea).Centroid;
								break;
							case esriAnchorPointEnum.esriLeftMidPoint:
								ipRefPoint = (m_ipBuildGeometry.Envelope as IArea).Centroid;
								ipRefPoint.X = m_ipBuildGeometry.Envelope.LowerLeft.X;
								break;
							case esriAnchorPointEnum.esriRightMidPoint:
								ipRefPoint = (m_ipBuildGeometry.Envelope as IArea).Centroid;
								ipRefPoint.X = m_ipBuildGeometry.Envelope.LowerRight.X;
								break;
							case esriAnchorPointEnum.esriTopLeftCorner:
								ipRefPoint = (m_ipBuildGeometry.Envelope.UpperLeft as IClone).Clone() as IPoint;
								break;
							case esriAnchorPointEnum.esriTopMidPoint:
								ipRefPoint = (m_ipBuildGeometry.Envelope as IArea).Centroid;
								ipRefPoint.Y = m_ipBuildGeometry.Envelope.UpperRight.Y;
								break;
							case esriAnchorPointEnum.esriTopRightCorner:
								ipRefPoint = (m_ipBuildGeometry.Envelope.UpperRight as IClone).Clone() as IPoint;
								break;
						}
					}
				}

				// An existing group is emptied rather than replaced, so BuildElement adds into the
				// same group object that AnchorPoint has already configured.
				if (m_ipGroupElement != null)
				{
					m_ipGroupElement.ClearElements();
				}
				else
				{
					m_ipGroupElement = new GroupElementClass();
				}

				// The base implementation adds nothing, which leaves the group empty and the
				// rectangle standing in for the element.
				BuildElement();

				if (blnNeedsActivation == true)
				{
					if (m_ipGroupElement != null && m_ipGroupElement.ElementCount > 0)
					{
						((IElement)m_ipGroupElement).Activate(m_ipDisplay);
					}
					else
					{
						((IElement)m_ipRectangleElement).Activate(m_ipDisplay);
					}
				}

				// These bounds come from the freshly built, still unrotated parts, or from the
				// placeholder rectangle when there are none, because rotation is applied only
				// further down.
				ipEnv = new EnvelopeClass();
				QueryBounds(m_ipDisplay, ipEnv);

				// Fixed-size or point-placed elements take their footprint from the new bounds;
				// resizable non-point elements keep the geometry they were given. This reads
				// m_ipGeometry, so the Geometry property must be set before a resizable element is
				// first activated or drawn.
				if (m_blnCanResize == false || m_ipGeometry.GeometryType == esriGeometryType.esriGeometryPoint)
				{
					m_ipGeometry = GeometryUtilities.Envelope_GetPolygon(ipEnv);
					if (m_dRotationAngle != 0)
					{
						((ITransform2D)m_ipGeometry).Rotate(((IArea)m_ipGeometry.Envelope).Centroid, m_dRotationAngle);
					}
					// The build geometry and the rectangle get separate unrotated polygons of the
					// same bounds, while only the footprint carries the rotation.
					m_ipBuildGeometry = GeometryUtilities.Envelope_GetPolygon(ipEnv);
					((IElement)m_ipRectangleElement).Geometry = (IGeometry)GeometryUtilities.Envelope_GetPolygon(ipEnv);
					// Cleared so SetupSelectionTracker creates a tracker matching the new polygon
					// instead of reusing, for example, the envelope tracker made for a point.
					m_ipSelectionTracker = null;
					SetupSelectionTracker();
				}

				// The parts are rotated about the same unrotated bounds centre used for the
				// footprint above, so both end up at the same angle and position.
				if (m_dRotationAngle != 0)
				{
					((ITransform2D)m_ipGroupElement).Rotate(((IArea)ipEnv).Centroid, m_dRotationAngle);
				}
				// Set before the anchor move so a failure in the move cannot trigger another
				// rebuild of the parts.
				m_blnIsElementBuilt = true;

				// Now that the element is built, we can update the reference point
				if (!m_blnCanResize)
				{
					// The anchor is read again from the new build geometry with the same rules as
					// the first switch.
					IPoint ipNewRefPoint = null;

					if (m_ipBuildGeometry != null)
					{
						switch (m_nAnchorPoint)
						{
							case esriAnchorPointEnum.esriBottomLeftCorner:
								ipNewRefPoint = (m_ipBuildGeometry.Envelope.LowerLeft as IClone).Clone() as IPoint;
								break;
							case esriAnchorPointEnum.esriBottomMidPoint:
								ipNewRefPoint = (m_ipBuildGeometry.Envelope as IArea).Centroid;
								ipNewRefPoint.Y = m_ipBuildGeometry.Envelope.LowerLeft.Y;
								break;
							case esriAnchorPointEnum.esriBottomRightCorner:
								ipNewRefPoint = (m_ipBuildGeometry.Envelope.LowerRight as IClone).Clone() as IPoint;
								break;
							case esriAnchorPointEnum.esriCenterPoint:
								ipNewRefPoint = (m_ipBuildGeometry.Envelope as IArea).Centroid;
								break;
							case esriAnchorPointEnum.esriLeftMidPoint:
								ipNewRefPoint = (m_ipBuildGeometry.Envelope as IArea).Centroid;
								ipNewRefPoint.X = m_ipBuildGeometry.Envelope.LowerLeft.X;
								break;
							case esriAnchorPointEnum.esriRightMidPoint:
								ipNewRefPoint = (m_ipBuildGeometry.Envelope as IArea).Centroid;
								ipNewRefPoint.X = m_ipBuildGeometry.Envelope.LowerRight.X;
								break;
							case esriAnchorPointEnum.esriTopLeftCorner:
								ipNewRefPoint = (m_ipBuildGeometry.Envelope.UpperLeft as IClone).Clone() as IPoint;
								break;
							case esriAnchorPointEnum.esriTopMidPoint:
								ipNewRefPoint = (m_ipBuildGeometry.Envelope as IArea).Centroid;
								ipNewRefPoint.Y = m_ipBuildGeometry.Envelope.UpperRight.Y;
								break;
							case esriAnchorPointEnum.esriTopRightCorner:
								ipNewRefPoint = (m_ipBuildGeometry.Envelope.UpperRight as IClone).Clone() as IPoint;
								break;
						}
					}

					// Everything moves by the line from the new anchor to the old one; for an old
					// bottom-left of (2,3) and a new one of (0,0), each representation shifts by
					// (+2,+3).
					if (ipNewRefPoint != null && ipRefPoint != null)
					{
						ILine ipLine = new LineClass();
						ipLine.PutCoords(ipNewRefPoint, ipRefPoint);
						((ITransform2D)m_ipBuildGeometry).MoveVector(ipLine);
						((ITransform2D)m_ipGeometry).MoveVector(ipLine);
						((ITransform2D)m_ipGroupElement).MoveVector(ipLine);
						((ITransform2D)m_ipRectangleElement).MoveVector(ipLine);
					}
				}
			}
			ipEnv = new EnvelopeClass();
			((IElement)m_ipGroupElement).QueryBounds(m_ipDisplay, ipEnv);

			esriUnits pOldMeasureUnits = m_pUnits;
			esriUnits pNewMeasureUnits = m_ipDisplay.DisplayTransformation.Units;
		}

		/// <summary>
		/// Converts the group envelope minimum from m_pUnits to inches; any failure is rethrown as
		/// a COMException that wraps the cause, rather than being reported to the shared handler.
		/// </summary>
		private void RefreshLowerLeft()
		{
			try
			{
				m_xmin = m_pUnitConverter.ConvertUnits(((IElement)m_ipGroupElement).Geometry.Envelope.XMin, m_pUnits, esriUnits.esriInches);
				m_ymin = m_pUnitConverter.ConvertUnits(((IElement)m_ipGroupElement).Geometry.Envelope.YMin, m_pUnits, esriUnits.esriInches);
			}
			catch(Exception e)
			{
				COMException comException = new COMException("Could not update lower left point of element envelope.", e);
				throw comException;
			}
		}
		/// <summary>
		/// Hook that subclasses override to call Add for each part. It runs only after the group
		/// has been emptied, and its parts should use unrotated build-geometry coordinates because
		/// rotation and the anchor move are applied afterwards.
		/// </summary>
		public virtual void BuildElement()
		{
		}

		#region IBaseBlock Members

		/// <summary>
		/// Rejects elements with null geometry, but that exception is caught just below and passed
		/// to the shared handler, so the caller sees no exception and the element is not added.
		/// </summary>
		public void Add(IElement ipElement)
		{
			try
			{
				if (ipElement.Geometry != null)
				{
					m_ipGroupElement.AddElement(ipElement);
				}
				else
				{
					System.Exception e = new System.Exception("Attempted to add an element whose geometry is null.");
					throw e;
				}
			}
			catch (Exception e)
			{
				ExceptionHandler.HandleException("Base Element", e);
			}
		}
		/// <summary>
		/// Only clears the flag; nothing is rebuilt until the next Activate or Draw.
		/// </summary>
		public void ElementChanged()
		{
			m_blnIsElementBuilt = false;
		}

		/// <summary>
		/// Shares its backing field with Locked.
		/// </summary>
		public bool IsLocked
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
		/// Sets the same field that the AutoTransform setter ignores.
		/// </summary>
		public bool AutoTransformable
		{
			get
			{
				return m_blnAutoTransform;
			}
			set
			{
				m_blnAutoTransform = value;
			}
		}

		public object ElementCustomProperty
		{
			set
			{
				m_oCustomProperty = value;
			}
			get
			{
				return m_oCustomProperty;
			}
		}

		public string ElementName
		{
			set
			{
				m_strElementName = value;
			}
			get
			{
				return m_strElementName;
			}
		}
		public string ElementType
		{
			set
			{
				m_strElementType = value;
			}
			get
			{
				return m_strElementType;
			}
		}

		public double ElementReferenceScale
		{
			set
			{
				m_dReferenceScale = value;
			}
			get
			{
				return m_dReferenceScale;
			}
		}

		/// <summary>
		/// Null before the first activation and after Deactivate.
		/// </summary>
		public IDisplay CachedDisplay
		{
			get
			{
				return m_ipDisplay;
			}
		}


		#endregion


		#region IElement Members

		/// <summary>
		/// Uses the group once it has at least one part, otherwise the rectangle; on error the
		/// handler is called and Outline is left as the callee left it.
		/// </summary>
		public void QueryOutline(IDisplay Display, IPolygon Outline)
		{
			try
			{
				if (m_ipGroupElement != null && m_ipGroupElement.ElementCount >= 1)
				{
					((IElement)m_ipGroupElement).QueryOutline(Display, Outline);
				}
				else
				{
					((IElement)m_ipRectangleElement).QueryOutline(Display, Outline);
				}

			}
			catch (Exception e)
			{
				ExceptionHandler.HandleException("Base Element", e);
			}
		}

		/// <summary>
		/// Same choice of source as QueryOutline; the rebuild and Draw both rely on this for their
		/// bounds.
		/// </summary>
		public void QueryBounds(IDisplay Display, IEnvelope Bounds)
		{
			try
			{
				if (m_ipGroupElement != null && m_ipGroupElement.ElementCount >= 1)
				{
					((IElement)m_ipGroupElement).QueryBounds(Display, Bounds);
				}
				else
				{
					((IElement)m_ipRectangleElement).QueryBounds(Display, Bounds);
				}

			}
			catch (Exception e)
			{
				ExceptionHandler.HandleException("Base Element", e);
			}
		}

		#endregion
		#region IRectangleElement Members

		/// <summary>
		/// Refreshed on every read, so the tracker follows the current geometry and resize setting.
		/// </summary>
		public virtual ISelectionTracker SelectionTracker
		{
			get
			{
				try
				{
					SetupSelectionTracker();

					m_ipSelectionTracker.Locked = !m_blnCanResize;
					m_ipSelectionTracker.ShowHandles = m_blnCanResize;

					return m_ipSelectionTracker;
				}
				catch (Exception e)
				{
					ExceptionHandler.HandleException("Base Element", e);
					// After the handler runs, the failure is rethrown wrapped, so callers of this
					// getter still receive an exception.
					System.Exception ex = new System.Exception("Unable to get the base element Selection Tracker", e);
					throw ex;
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
				catch (Exception e)
				{
					ExceptionHandler.HandleException("Base Element", e);
					return null;
				}
			}
			set
			{
				try
				{
					if (value != null)
					{
						// Envelopes are converted to polygons, so footprints set from an envelope
						// are always polygons.
						if (value.GeometryType == esriGeometryType.esriGeometryEnvelope)
						{
							m_ipGeometry = GeometryUtilities.Envelope_GetPolygon((IEnvelope)value);
							m_ipBuildGeometry = GeometryUtilities.Envelope_GetPolygon((IEnvelope)value);
						}
						else
						{
							// Two separate clones, so transforming one leaves the other unchanged.
							m_ipGeometry = ((IClone)value).Clone() as IGeometry;
							m_ipBuildGeometry = ((IClone)value).Clone() as IGeometry;
						}

						// The incoming shape is treated as already rotated, so the build copy is
						// turned back about its own centre; with a stored angle of 30 it is
						// rotated by -30.
						if (m_dRotationAngle != 0 && m_dRotationAngle != 0)
						{
							((ITransform2D)m_ipBuildGeometry).Rotate(((IArea)m_ipBuildGeometry.Envelope).Centroid, -1 * m_dRotationAngle);
						}

						// The rectangle takes the axis-aligned envelope of the footprint.
						if (m_ipGeometry != null && m_ipGeometry.Envelope != null)
						{
							((IElement)m_ipRectangleElement).Geometry = (IGeometry)GeometryUtilities.Envelope_GetPolygon(m_ipGeometry.Envelope);
						}

						SetupSelectionTracker();
					}

					// Runs even for a null value, so setting null still forces a rebuild.
					ElementChanged();
				}
				catch (Exception e)
				{
					ExceptionHandler.HandleException("Base Element", e);
				}
			}
		}

		/// <summary>
		/// Picks the tracker by footprint type: polygons and envelopes get a polygon tracker (an
		/// envelope is converted first), points get an envelope tracker on the point's envelope,
		/// and polylines get a line tracker. Other types leave the existing tracker untouched, and
		/// a null footprint throws.
		/// </summary>
		private void SetupSelectionTracker()
		{
			if (m_ipGeometry.GeometryType == esriGeometryType.esriGeometryPolygon)
			{
				if (m_ipSelectionTracker == null)
				{
					m_ipSelectionTracker = new PolygonTrackerClass();
				}
				m_ipSelectionTracker.Geometry = m_ipGeometry;

			}
			else if (m_ipGeometry.GeometryType == esriGeometryType.esriGeometryEnvelope)
			{
				if (m_ipSelectionTracker == null)
				{
					m_ipSelectionTracker = new PolygonTrackerClass();
				}
				m_ipSelectionTracker.Geometry = GeometryUtilities.Envelope_GetPolygon((IEnvelope)m_ipGeometry);
			}
			else if (m_ipGeometry.GeometryType == esriGeometryType.esriGeometryPoint)
			{
				if (m_ipSelectionTracker == null)
				{
					m_ipSelectionTracker = new EnvelopeTrackerClass();
				}
				m_ipSelectionTracker.Geometry = m_ipGeometry.Envelope;
			}
			else if (m_ipGeometry.GeometryType == esriGeometryType.esriGeometryPolyline)
			{
				if (m_ipSelectionTracker == null)
				{
					m_ipSelectionTracker = new LineTrackerClass();
				}
				m_ipSelectionTracker.Geometry = m_ipGeometry;
			}
		}

		/// <summary>
		/// With no parts, the point is buffered by Tolerance and any overlap with the rectangle
		/// counts; with a tolerance of 0.1, a point 0.05 outside an edge returns true. Without a
		/// cached display the spatial reference lookup throws and the result is false.
		/// </summary>
		public bool HitTest(double x, double y, double Tolerance)
		{
			bool blnResult;
			try
			{
				if (m_ipGroupElement != null && m_ipGroupElement.ElementCount > 0)
				{
					blnResult = ((IElement)m_ipGroupElement).HitTest(x, y, Tolerance);
				}
				else
				{
					IPoint ipPoint = new PointClass();
					ipPoint.PutCoords(x, y);
					IGeometry ipGeom = ((IElement)m_ipRectangleElement).Geometry;
					ipPoint.SpatialReference = m_ipDisplay.DisplayTransformation.SpatialReference;
					blnResult = !((IRelationalOperator)ipGeom).Disjoint(((ITopologicalOperator)ipPoint).Buffer(Tolerance));
				}
			}
			catch (Exception e)
			{
				ExceptionHandler.HandleException("Base Element", e);
				blnResult = false;
			}

			return blnResult;
		}

		/// <summary>
		/// A present but empty group is not deactivated, and the rectangle is deactivated only when
		/// no group exists; the cached display is cleared in both cases.
		/// </summary>
		public void Deactivate()
		{
			try
			{
				if (m_ipGroupElement != null)
				{
					if (m_ipGroupElement.ElementCount > 0)
					{
						((IElement)m_ipGroupElement).Deactivate();
					}
				}
				else
				{
					((IElement)m_ipRectangleElement).Deactivate();
				}
				m_ipDisplay = null;
			}
			catch (Exception e)
			{
				// Exceptions carrying the standard .NET null-reference message are swallowed
				// silently; all others go to the shared handler.
				if (e.Message != "Object reference not set to an instance of an object.")
				{
					ExceptionHandler.HandleException("Base Element", e);
				}
			}
		}

		/// <summary>
		/// The display is cached first because the rebuild and the activation both use it.
		/// </summary>
		public void Activate(IDisplay ipDisplay)
		{
			try
			{
				m_ipDisplay = ipDisplay;
				InternalRebuildElement(true);
			}
			catch (Exception e)
			{
				ExceptionHandler.HandleException("Base Element", e);
			}
		}

		/// <summary>
		/// Converts each text and marker symbol size from inUnit to outUnit, for example 12 points
		/// to 12/72 ≈ 0.167 inches. The changed symbol is assigned back through Symbol before the
		/// part is replaced in the group.
		/// </summary>
		private void ScaleFontSize(esriUnits inUnit, esriUnits outUnit)
		{
			ITextElement ipTxtElem = null;
			ITextSymbol ipTxtSym = null;
			IMarkerElement ipMarkerElem = null;
			IMarkerSymbol ipMarkerSym = null;

			for (int i = 0; i < m_ipGroupElement.ElementCount; i++)
			{
				if (m_ipGroupElement.get_Element(i) is ITextElement)
				{
					ipTxtElem = (ITextElement)m_ipGroupElement.get_Element(i);
					ipTxtSym = ipTxtElem.Symbol;
					ipTxtSym.Size = m_pUnitConverter.ConvertUnits(ipTxtSym.Size, inUnit, outUnit);
					ipTxtElem.Symbol = ipTxtSym;
					((IGroupElement3)m_ipGroupElement).ReplaceElement(m_ipGroupElement.get_Element(i), (IElement)ipTxtElem);
				}
				else if (m_ipGroupElement.get_Element(i) is IMarkerElement)
				{
					ipMarkerElem = (IMarkerElement)m_ipGroupElement.get_Element(i);
					ipMarkerSym = ipMarkerElem.Symbol;
					ipMarkerSym.Size = m_pUnitConverter.ConvertUnits(ipMarkerSym.Size, inUnit, outUnit);
					ipMarkerElem.Symbol = ipMarkerSym;
					((IGroupElement3)m_ipGroupElement).ReplaceElement(m_ipGroupElement.get_Element(i), (IElement)ipMarkerElem);
				}
			}
		}
		#endregion


		#region IGraphicElement Members

		/// <summary>
		/// Shares its backing field with IsLocked.
		/// </summary>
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
		/// Adopts the given display only when none is cached, rebuilds without activating, and
		/// draws the group only when it has parts; the placeholder rectangle is not drawn here.
		/// </summary>
		public virtual void Draw(IDisplay Display, ITrackCancel trackCancel)
		{
			try
			{
				if (m_ipDisplay == null)
				{
					m_ipDisplay = Display;
				}
				InternalRebuildElement(false);
				if (m_ipGroupElement != null && m_ipGroupElement.ElementCount > 0)
				{
					((IElement)m_ipGroupElement).Draw(Display, trackCancel);
				}

				if (m_ipGeometry != null && (m_ipGeometry is IPolygon))
				{
					ILineSymbol ipBuildLineSymbol = DisplayUtilities.Symbol_BuildLineSymbol(3, esriSimpleLineStyle.esriSLSSolid, 255, 0, 0);
					IFillSymbol ipBuildFillSymbol = DisplayUtilities.Symbol_BuildFillSymbol(ipBuildLineSymbol, esriSimpleFillStyle.esriSFSNull, 255, 0, 0);
					IElement ipBuildElement = CartoUtilities.Element_BuildPolygonElement((IPolygon)m_ipGeometry, ipBuildFillSymbol) as IElement;
				}

				if (m_ipBuildGeometry != null && (m_ipBuildGeometry is IPolygon))
				{
					ILineSymbol ipBuildLineSymbol = DisplayUtilities.Symbol_BuildLineSymbol(1.5, esriSimpleLineStyle.esriSLSSolid, 255, 0, 255);
					IFillSymbol ipBuildFillSymbol = DisplayUtilities.Symbol_BuildFillSymbol(ipBuildLineSymbol, esriSimpleFillStyle.esriSFSNull, 255, 0, 255);
					IElement ipBuildElement = CartoUtilities.Element_BuildPolygonElement((IPolygon)m_ipBuildGeometry, ipBuildFillSymbol) as IElement;
				}

				ILineSymbol ipBoundLineSymbol = DisplayUtilities.Symbol_BuildLineSymbol(1.5, esriSimpleLineStyle.esriSLSSolid, 255, 255, 0);
				IFillSymbol ipBoundFillSymbol = DisplayUtilities.Symbol_BuildFillSymbol(ipBoundLineSymbol, esriSimpleFillStyle.esriSFSNull, 255, 255, 0);
				IEnvelope ipElementEnv = new EnvelopeClass();
				// Bounds are queried against the cached display, which can differ from the Display
				// passed in.
				QueryBounds(m_ipDisplay, ipElementEnv);
				IPolygon ipBoundPoly = GeometryUtilities.Envelope_GetPolygon(ipElementEnv);
				IElement ipBoundElement = CartoUtilities.Element_BuildPolygonElement(ipBoundPoly, ipBoundFillSymbol) as IElement;

			}
			catch (Exception e)
			{
				ExceptionHandler.HandleException("Base Element", e);
			}
		}

		#endregion

		#region IRectangleElement2 Members

		/// <summary>
		/// The setter ignores its value; AutoTransformable is the way to change this flag.
		/// </summary>
		public bool AutoTransform
		{
			get
			{
				return m_blnAutoTransform;
			}
			set
			{
				//not Available in base class.
			}
		}

		#endregion

		#region IElementProperties Members

		/// <summary>
		/// The setter ignores its value; ElementCustomProperty writes the same field.
		/// </summary>
		public object CustomProperty
		{
			set
			{
				//not Available in base class.
			}
			get
			{
				return m_oCustomProperty;
			}
		}

		public string Name
		{
			set
			{
				m_strElementName = value;
			}
			get
			{
				return m_strElementName;
			}
		}
		/// <summary>
		/// The setter ignores its value; ElementType writes the same field.
		/// </summary>
		public string Type
		{
			set
			{
				//not Available in base class.
			}
			get
			{
				return m_strElementType;
			}
		}

		/// <summary>
		/// The setter ignores its value; ElementReferenceScale writes the same field.
		/// </summary>
		public double ReferenceScale
		{
			set
			{
				//not Available in base class.
			}
			get
			{
				return m_dReferenceScale;
			}
		}

		#endregion

		#region IElementProperties2 Members

		/// <summary>
		/// Backed by a protected field that subclasses set; it is false by default and persisted.
		/// </summary>
		public bool CanRotate()
		{
			return m_blnCanRotate;
		}

		#endregion


		#region IElementProperties3 Members

		/// <summary>
		/// The value is pushed to the group when one exists and to the rectangle, and the stored
		/// copy decides which point a rebuild keeps fixed.
		/// </summary>
		public esriAnchorPointEnum AnchorPoint
		{
			set
			{
				m_nAnchorPoint = value;
				if (m_ipGroupElement != null)
				{
					((IElementProperties3)m_ipGroupElement).AnchorPoint = value;
				}
				((IElementProperties3)m_ipRectangleElement).AnchorPoint = value;
			}
			get
			{
				return m_nAnchorPoint;
			}
		}

		#endregion

		#region ITransform2D Members

		/// <summary>
		/// Does nothing unless rotation is allowed. It moves everything by the displacement of the
		/// footprint centroid, then spins the parts, rectangle and footprint in place, which
		/// together match a rotation about Origin. For a centroid of (1,0), an origin of (0,0) and
		/// a quarter turn, the move is (-1,+1). The build geometry is moved but not rotated, so it
		/// stays unrotated.
		/// </summary>
		public virtual void Rotate(IPoint Origin, double rotationAngle)
		{
			try
			{
				if (m_blnCanRotate == true)
				{
					// Calculate the line between the current element centroid and the rotated point
					IPoint ipOriginalCentroid = ((IArea)m_ipGeometry.Envelope).Centroid;
					IPoint ipRotatedCentroid = ((IClone)ipOriginalCentroid).Clone() as IPoint;
					((ITransform2D)ipRotatedCentroid).Rotate(Origin, rotationAngle);
					ILine ipLine = new LineClass();
					ipLine.PutCoords(ipOriginalCentroid, ipRotatedCentroid);

					// Move all representations of geometry / elements along the calculated line
					this.MoveVector(ipLine);

					if (m_ipGroupElement != null && m_ipGroupElement.ElementCount > 0)
					{
						((ITransform2D)m_ipGroupElement).Rotate(ipRotatedCentroid, rotationAngle);
					}

					((ITransform2D)m_ipRectangleElement).Rotate(ipRotatedCentroid, rotationAngle);
					// The angle accumulates, so a later rebuild reapplies the total.
					this.m_dRotationAngle += rotationAngle;
					((ITransform2D)m_ipGeometry).Rotate(ipRotatedCentroid, rotationAngle);
				
					// Reads the group geometry, which throws when no group exists; the catch below
					// then reports it to the handler.
					Trace.WriteLine("Someone rotated me, my centroid is now at x = " + ((IArea)((IElement)m_ipGroupElement).Geometry.Envelope).Centroid.X + ", y = " + ((IArea)((IElement)m_ipGroupElement).Geometry.Envelope).Centroid.Y);
				}
			}
			catch (System.Exception e)
			{
				ExceptionHandler.HandleException("Base Element", e);
			}
		}

		/// <summary>
		/// Translates by the line's from-to vector; the group moves only when it has parts, while
		/// the rectangle and both geometries always move, and a null geometry throws partway
		/// through.
		/// </summary>
		public void MoveVector(ILine v)
		{
			try
			{
				if (m_ipGroupElement != null && m_ipGroupElement.ElementCount >= 1)
				{
					((ITransform2D)m_ipGroupElement).MoveVector(v);
				}

				((ITransform2D)m_ipRectangleElement).MoveVector(v);
				((ITransform2D)m_ipGeometry).MoveVector(v);
				((ITransform2D)m_ipBuildGeometry).MoveVector(v);
			}
			catch (Exception e)
			{
				ExceptionHandler.HandleException("Base Element", e);
			}
		}

		/// <summary>
		/// Both geometries are scaled along with the parts, so the unrotated build copy keeps
		/// matching the footprint.
		/// </summary>
		public void Scale(IPoint Origin, double sx, double sy)
		{
			try
			{
				if (m_ipGroupElement != null && m_ipGroupElement.ElementCount >= 1)
				{
					((ITransform2D)m_ipGroupElement).Scale(Origin, sx, sy);
				}

				((ITransform2D)m_ipRectangleElement).Scale(Origin, sx, sy);
				((ITransform2D)m_ipGeometry).Scale(Origin, sx, sy);
				((ITransform2D)m_ipBuildGeometry).Scale(Origin, sx, sy);
			}
			catch (Exception e)
			{
				ExceptionHandler.HandleException("Base Element", e);
			}
		}

		/// <summary>
		/// Applies the same transformation to every representation, in the same order as
		/// MoveVector.
		/// </summary>
		public void Transform(esriTransformDirection direction, ITransformation transformation)
		{
			try
			{
				if (m_ipGroupElement != null && m_ipGroupElement.ElementCount >= 1)
				{
					((ITransform2D)m_ipGroupElement).Transform(direction, transformation);
				}

				((ITransform2D)m_ipRectangleElement).Transform(direction, transformation);
				((ITransform2D)m_ipGeometry).Transform(direction, transformation);
				((ITransform2D)m_ipBuildGeometry).Transform(direction, transformation);
			}
			catch (Exception e)
			{
				ExceptionHandler.HandleException("Base Element", e);
			}
		}

		/// <summary>
		/// Offsets every representation by dx, dy, with the group again skipped when it has no
		/// parts.
		/// </summary>
		public void Move(double dx, double dy)
		{
			try
			{
				if (m_ipGroupElement != null && m_ipGroupElement.ElementCount >= 1)
				{
					((ITransform2D)m_ipGroupElement).Move(dx, dy);
				}

				((ITransform2D)m_ipRectangleElement).Move(dx, dy);
				((ITransform2D)m_ipGeometry).Move(dx, dy);
				((ITransform2D)m_ipBuildGeometry).Move(dx, dy);
			}
			catch (Exception e)
			{
				ExceptionHandler.HandleException("Base Element", e);
			}
		}

		#endregion

		#region IPersist Members

		/// <summary>
		/// Reads the base data, then the version, then each block whose threshold the version
		/// reaches, assuming that all earlier blocks precede it as Save writes them. Errors go to
		/// the handler, which can leave the element partly loaded.
		/// </summary>
		public override void Load(IStream pstm)
		{
			try
			{
				base.Load(pstm);

				long lngStoreVersion = m_oPersistStreamHelper.ReadInt64(pstm);

				if (lngStoreVersion >= 0)
				{
					m_ipGroupElement = m_oPersistStreamHelper.ReadObjectSafely(pstm) as IGroupElement;
					m_ipRectangleElement = m_oPersistStreamHelper.ReadObjectSafely(pstm) as IRectangleElement;
				}

				// Version 1 adds the accumulated rotation.
				if (lngStoreVersion >= 1)
				{
					m_dRotationAngle = m_oPersistStreamHelper.ReadDouble(pstm);
				}

				if (lngStoreVersion >= 2)
				{
					m_strElementName = m_oPersistStreamHelper.ReadString(pstm);
					m_strElementType = m_oPersistStreamHelper.ReadString(pstm);
					m_blnLocked = m_oPersistStreamHelper.ReadBoolean(pstm);
					m_blnIsElementBuilt = m_oPersistStreamHelper.ReadBoolean(pstm);
					m_blnCanRotate = m_oPersistStreamHelper.ReadBoolean(pstm);
					m_blnAutoTransform = m_oPersistStreamHelper.ReadBoolean(pstm);
					m_oCustomProperty = m_oPersistStreamHelper.ReadObjectSafely(pstm);
					m_dReferenceScale = m_oPersistStreamHelper.ReadDouble(pstm);
					m_nAnchorPoint = (esriAnchorPointEnum)m_oPersistStreamHelper.ReadInt32(pstm);

					// Version 2 stored no geometry, so it is recovered from the group, or from the
					// rectangle when the group's geometry is empty. The build geometry is a copy of
					// it, unrotated by the stored angle, and those streams are treated as
					// being in inches.
					m_ipGeometry = ((IElement)m_ipGroupElement).Geometry;
					if (m_ipGeometry.IsEmpty == true)
					{
						m_ipGeometry = ((IElement)m_ipRectangleElement).Geometry;
					}

					m_ipBuildGeometry = ((IClone)m_ipGeometry).Clone() as IGeometry;
					if (m_dRotationAngle != 0 && !m_ipBuildGeometry.IsEmpty)
					{
						((ITransform2D)m_ipBuildGeometry).Rotate(((IArea)m_ipBuildGeometry.Envelope).Centroid, -1 * m_dRotationAngle);
					}

					m_pUnits = esriUnits.esriInches;
				}

				// Version 3 geometry, units and build geometry replace the values derived for
				// version 2 above.
				if (lngStoreVersion >= 3)
				{
					m_ipGeometry = m_oPersistStreamHelper.ReadObjectSafely(pstm) as IGeometry;
					m_pUnits = (esriUnits)m_oPersistStreamHelper.ReadInt32(pstm);
					m_ipBuildGeometry = m_oPersistStreamHelper.ReadObjectSafely(pstm) as IGeometry;
				}
			}
			catch (Exception e)
			{
				ExceptionHandler.HandleException("Base Element", e);
			}
		}

		/// <summary>
		/// Always writes the full current layout in the order Load reads it. The resize flag is not
		/// stored, so it keeps the value set by the constructor or a subclass; failures are
		/// rethrown wrapped with the type name.
		/// </summary>
		public override void Save(IStream pstm, int fClearDirty)
		{
			try
			{
				base.Save(pstm, fClearDirty);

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
				// Cast with as, so a custom value that does not implement IPersist is passed as
				// null.
				m_oPersistStreamHelper.SaveObjectSafely(pstm, m_oCustomProperty as IPersist);
				m_oPersistStreamHelper.SaveDouble(pstm, m_dReferenceScale);
				m_oPersistStreamHelper.SaveInt32(pstm, (int)m_nAnchorPoint);

				m_oPersistStreamHelper.SaveObjectSafely(pstm, m_ipGeometry as IPersist);
				m_oPersistStreamHelper.SaveInt32(pstm, (int)m_pUnits);
				m_oPersistStreamHelper.SaveObjectSafely(pstm, m_ipBuildGeometry as IPersist);
			}
			catch (Exception e)
			{
				Exception ex = new Exception("Unable to save " + this.GetType().ToString(), e);
				throw ex;
			}
		}

		#endregion

		#region IGraphicsComposite Members

		/// <summary>
		/// Taken from the cached display, or null when none is cached; the setter ignores its
		/// value.
		/// </summary>
		public ISpatialReference SpatialReference
		{
			get
			{
				if (m_ipDisplay != null)
				{
					return m_ipDisplay.DisplayTransformation.SpatialReference;
				}
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// Lists the group's parts in index order; the result is null when there is no group, when
		/// it is empty, or when an error occurs.
		/// </summary>
		public virtual IEnumElement get_Graphics(IDisplay Display, object data)
		{
			try
			{
				IEditEnumElement ipEnumElem = new EnumElementClass();
				if (m_ipGroupElement != null && m_ipGroupElement.ElementCount > 0)
				{
					for (int i = 0; i < m_ipGroupElement.ElementCount; i++)
					{
						ipEnumElem.Add(m_ipGroupElement.get_Element(i));
					}
					return (IEnumElement)ipEnumElem;
				}
				return null;
			}
			catch (Exception e)
			{
				ExceptionHandler.HandleException("Base Element", e);
				return null;
			}
		}

		#endregion

		#region IBaseElement Members

		/// <summary>
		/// The unrotated footprint, set only through Geometry, the rebuild, transforms and Load.
		/// </summary>
		public IGeometry BuildGeometry
		{
			get
			{
				return m_ipBuildGeometry;
			}
		}

		#endregion
	}
}
