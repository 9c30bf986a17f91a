namespace ESRI.ArcGISExplorer.Geometry
{
  using System;
  using System.Collections.Generic;
  using System.Text;

  using ESRI.ArcGISExplorer.Internal;

  using esriGeodatabase = global::esriGeoDatabase;

    /// <summary>
    /// Provides methods to perform operations on geometries.
    /// </summary>
    public static partial class GeometryOperations
    {
        /// <summary>
        /// This is shared static state with no synchronization. It is read and written through
        /// TransformationCollection.
        /// </summary>
        internal static GeographicTransformationCollection _transformationColl;

        #region Constructors

        /// <summary>
        /// Static constructor.
        /// </summary>
        /// <remarks>
        /// An explicit static constructor keeps the compiler from marking the type with the 'beforefieldinit' meta-data element.
        /// </remarks>
        static GeometryOperations()
        {
        }

        #endregion

        #region Public methods
        #region Scale

        /// <overloads>
        /// Scales the input geometry with a scale factors in the x and y dimension.
        /// </overloads>
        /// <summary>
        /// Scales the input geometry with scale factors.
        /// Scales in the x-dimension and y-dimension can be different.
        /// </summary>
        /// <param name="inputGeometry">The input geometry to be scaled.</param>
        /// <param name="scale">The scale factor to be applied to both the x dimension and the y dimension. A scale of 1.0 leaves the dimension unchanged.</param>
        /// <param name="origin">The point around which the input geometry is to be scaled.</param>
        /// <returns>The scaled geometry.</returns>
        /// <see cref="GeometryOperations.Scale(Geometry, Double, Double, Point)"/>
        /// <br></br><note type="note">This method uses COM-based geometric operations to scale the shape.</note>
        /// <exception cref="NotSupportedException">
        /// <para/>Multipatch: Operation is not supported for multipatch geometries.
        /// </exception>
        public static Geometry Scale(Geometry inputGeometry, double scale, Point origin)
        {
            // The environment is initialized and the STA thread checked before any argument
            // validation, so a call on the wrong thread fails even when the arguments are bad.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            if (inputGeometry == null)
                throw new ArgumentNullException("inputGeometry");
            CheckForMultipatch(inputGeometry);

            // The same factor is used for x and y, so the shape keeps its proportions around the
            // origin.
            return Scale(inputGeometry, scale, scale, origin);
        }

        /// <summary>
        /// Scales the input geometry with scale factors.
        /// This version defines the origin as the center of the input geometry.
        /// Scales in the x-dimension and y-dimension can be different.
        /// </summary>
        /// <param name="inputGeometry">The input geometry to be scaled.</param>
        /// <param name="scaleX">The scale factor to be applied to the x dimension. A scale of 1.0 leaves the dimension unchanged.</param>
        /// <param name="scaleY">The scale factor to be applied to the y dimension. A scale of 1.0 leaves the dimension unchanged.</param>
        /// <returns>The scaled geometry.</returns>
        /// <see cref="GeometryOperations.Scale(Geometry, Double, Point)"/>
        /// <br></br><note type="note">This method uses COM-based geometric operations to scale the shape.</note>
        /// <exception cref="NotSupportedException">
        /// <para/>Multipatch: Operation is not supported for multipatch geometries.
        /// </exception>
        public static Geometry Scale(Geometry inputGeometry, double scaleX, double scaleY)
        {
            Point origin = null;

            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();

            if (inputGeometry == null)
                throw new ArgumentNullException("inputGeometry");

            CheckForMultipatch(inputGeometry);

            // The center is taken after the multipatch check, so GetCenter is never called on a
            // multipatch here.
            origin = inputGeometry.GetCenter();
            return Scale(inputGeometry, scaleX, scaleY, origin);
        }

        /// <summary>
        /// Scales the input geometry with a scale factors in the x and y dimension.
        /// This version defines the origin as the center of the input geometry and the scales in the
        /// x-dimension and y-dimension are the same.
        /// </summary>
        /// <param name="inputGeometry">The input geometry to be scaled.</param>
        /// <param name="scale">The scale factor to be applied to both the x dimension and the y dimension. A scale of 1.0 leaves the dimension unchanged.</param>
        /// <returns>The scaled geometry.</returns>
        /// <see cref="GeometryOperations.Scale(Geometry, Double, Point)"/>
        /// <br></br><note type="note">This method uses COM-based geometric operations to scale the shape.</note>
        /// <exception cref="NotSupportedException">
        /// <para/>Multipatch: Operation is not supported for multipatch geometries.
        /// </exception>
        public static Geometry Scale(Geometry inputGeometry, double scale)
        {
            Point origin = null;

            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();

            if (inputGeometry == null)
                throw new ArgumentNullException("inputGeometry");

            CheckForMultipatch(inputGeometry);

            // For example, a scale of 2 about the center doubles the width and height while the
            // center stays where it is.
            origin = inputGeometry.GetCenter();
            return Scale(inputGeometry, scale, scale, origin);
        }

        #endregion

        #region Rotate

        /// <overloads>
        /// Rotates the input geometry by a given amount.
        /// </overloads>
        /// <summary>
        /// Rotates the input geometry by a given amount.
        /// This rotation takes place around a given origin point.
        /// </summary>
        /// <param name="inputGeometry">The input geometry to be rotated. </param>
        /// <param name="origin">The point around which the input geometry is to be rotated.</param>
        /// <param name="rotateAngle">The amount by which the input geometry is to be rotated.</param>
        /// <param name="unit">The unit in which the amount by which the geometry should be rotated.</param>
        /// <returns>The rotated geometry.</returns>
        /// <br></br><note type="note">This method uses COM-based geometric operations to rotate the shape.</note>
        /// <exception cref="NotSupportedException">
        /// <para/>Multipatch: Operation is not supported for multipatch geometries.
        /// <para/>Envelope: Rotating an envelope causes it to lose its unique properties.
        /// </exception>
        public static Geometry Rotate(Geometry inputGeometry, Point origin, double rotateAngle, Unit unit)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            if (inputGeometry == null)
                throw new ArgumentNullException("inputGeometry");

            if (origin == null)
                throw new ArgumentNullException("origin", "Origin point cannot be null");

            // The unit is not checked for null, and only angular units are accepted. The exception
            // names the parameter "units".
            if (unit.UnitType != UnitType.Angular)
                throw new ArgumentException("Units for rotation were not angular units. Rotation must be defined in angular units.", "units");

            CheckForMultipatch(inputGeometry);
            {
                // Envelopes are rejected because a rotated rectangle can no longer be an
                // axis-aligned envelope.
                CheckForEnvelope(inputGeometry);
            }
            Geometry result;
            {
                // All rotate overloads pass radians to the core overload. For example, 90 degrees
                // becomes about 1.5708.
                double radians = Unit.Convert(rotateAngle, unit, Unit.Angular.Radians);
                result = Rotate(inputGeometry, origin, radians);
            }
            return result;
        }

        /// <summary>
        /// Rotates the input geometry by a given amount such that the rotation takes place
        /// around a point defined as the center of the input geometry extent.
        /// </summary>
        /// <param name="inputGeometry"> The input geometry to be rotated. </param>
        /// <param name="rotateAngle">The amount by which the input geometry is to be rotated.</param>
        /// <param name="unit">The unit in which the amount by which the geometry should be rotated.</param>
        /// <returns>The rotated geometry.</returns>
        /// <br></br><note type="note">This method uses COM-based geometric operations to rotate the shape.</note>
        /// <exception cref="NotSupportedException">
        /// <para/>Multipatch: Operation is not supported for multipatch geometries.
        /// <para/>Envelope: Rotating an envelope causes it to lose its unique properties.
        /// </exception>
        public static Geometry Rotate(Geometry inputGeometry, double rotateAngle, Unit unit)
        {
            Point origin = null;

            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();

            if (inputGeometry == null)
                throw new ArgumentNullException("inputGeometry");

            if (unit.UnitType != UnitType.Angular)
                throw new ArgumentException("Units for rotation were not angular units. Rotation must be defined in angular units.", "units");

            CheckForMultipatch(inputGeometry);
            {
                CheckForEnvelope(inputGeometry);
            }
            Geometry result2;
            {
                double radians = Unit.Convert(rotateAngle, unit, Unit.Angular.Radians);
                // The center is taken after validation and conversion, so an unsupported geometry
                // type throws first.
                origin = inputGeometry.GetCenter();
                result2 = Rotate(inputGeometry, origin, radians);
            }
            return result2;
        }

        /// <summary>
        /// Rotates the input geometry by a given amount such that the rotation takes place around a 
        /// point defined as the center of the input geometry extent.  
        /// </summary>
        /// <param name="inputGeometry">The input geometry to be rotated. </param>
        /// <param name="rotateAngleRadians">The amount (in radians) by which the input geometry is to be rotated.</param>
        /// <returns>The rotated geometry.</returns>
        /// <br></br><note type="note">This method uses COM-based geometric operations to rotate the shape.</note>
        /// <exception cref="NotSupportedException">
        /// <para/>Multipatch: Operation is not supported for multipatch geometries.
        /// <para/>Envelope: Rotating an envelope causes it to lose its unique properties.
        /// </exception>
        public static Geometry Rotate(Geometry inputGeometry, double rotateAngleRadians)
        {
            Point origin = null;

            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();

            if (inputGeometry == null)
                throw new ArgumentNullException("inputGeometry");

            CheckForMultipatch(inputGeometry);
            {
                CheckForEnvelope(inputGeometry);
            }

            // The angle is already in radians, so it is passed on without conversion.
            origin = inputGeometry.GetCenter();
            return Rotate(inputGeometry, origin, rotateAngleRadians);
        }

        #endregion

        #region Union

        /// <summary>
        /// Unions a collection of envelopes.
        /// <br></br><note type="note">This method does not use COM-based geometric operations and is safe to use on any thread.</note>
        /// </summary>
        /// <param name="envelopes">A collection of envelopes to union.</param>
        /// <returns>A unioned envelope.</returns>
        public static Envelope Union(IEnumerable<Envelope> envelopes)
        {
            // An empty sequence leaves this null. That case is handled after the loop.
            Envelope unionEnvelope = null;

            if (envelopes == null)
                throw new ArgumentNullException("envelopes", "Envelopes to union cannot be null");

            unionEnvelope = null;

            using (IEnumerator<Envelope> enumerator = envelopes.GetEnumerator())
            {
                Envelope env;
                while (enumerator.MoveNext())
                {
                    env = enumerator.Current;

                    // The accumulator is created with the first envelope's coordinate system, so
                    // every input is merged into that system.
                    if (unionEnvelope == null)
                        unionEnvelope = new Envelope(env.CoordinateSystem);

                    // Each step unions with the running result. A null element is not skipped.
                    unionEnvelope = GeometryOperations.Union(unionEnvelope, env);
                }
            }
            // If there were no envelopes, an empty Envelope with no coordinate system is returned
            // instead of null.
            if (unionEnvelope == null)
                unionEnvelope = new Envelope();

            {
                Envelope result = unionEnvelope;
                return result;
            }
        }
        #endregion

        #endregion

        #region Internal helpers

        // <summary>
        // Gets or sets the transformation collection.
        // </summary>
        // <returns>
        // A GeographicTransformationCollection that contains the transformation collection.
        // </returns>
        internal static GeographicTransformationCollection TransformationCollection
        {
            get { return _transformationColl; }
            set { _transformationColl = value; }
        }

        // <summary>
        // Checks the Geometry object to see if its of a type that is not supported.
        // </summary>
        // <param name="geometry">The Geometry object to check.</param>
        private static void CheckForMultipatch(Geometry geometry)
        {
            // A multipatch is rejected with NotSupportedException, not ArgumentException, to match
            // the documented exceptions.
            if (geometry is Multipatch)
                throw new NotSupportedException("Operation is not supported for multipatch geometries");
        }

        // <summary>
        // Checks the Geometry object to see if its of a type that is not supported.
        // </summary>
        // <param name="geometry">The Geometry object to check.</param>
        private static void CheckForEnvelope(Geometry geometry)
        {
            if (geometry is Envelope)
                throw new NotSupportedException("Operation is not supported for envelopes");
        }

        // <summary>
        // Checks the coordinate systems of the geometries to make sure they are equal. 
        // Throws an exception if they are not.
        // </summary>
        // <param name="geometryA">The first Geometry object to use to check the coordinate system.</param>
        // <param name="geometryB">The second Geometry object to use to check the coordinate system.</param>
        // <param name="paramA">The parameter name for the first geometry object.</param>
        // <param name="paramB">The parameter name for the second geometry object.</param> 
        private static void CheckCoordinateSystems(Geometry geometryA, Geometry geometryB, string paramA, string paramB)
        {
            string message = null;
            // Neither geometry's CoordinateSystem is checked for null, so both must be set.
            if (!geometryA.CoordinateSystem.Equals(geometryB.CoordinateSystem))
            {
                // Both parameter names go into the ArgumentException's ParamName, for example "a
                // and b".
                message = paramA + " and " + paramB;
                throw new ArgumentException("Geometries must have the same coordinate system", message);
            }
        }

        // <summary>
        // Checks the linear unit to ensure that 
        // it is not an area unit. Throws if it is.
        // </summary>
        // <param name="unit">The unit to check.</param>
        // <param name="paramName">The name of the parameter in the calling code. Used if the check fails.</param>
        private static void CheckForAreaUnit(Unit unit, string paramName)
        {
            // Only area units are rejected. Angular units pass this check.
            if (unit.UnitType == UnitType.Area)
                throw new ArgumentException("Cannot use area units for this operation", paramName);
        }

        #endregion
    }
}
