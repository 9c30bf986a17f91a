using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// Provides a set of static methods to convert between ArcGisExplorer's geometry and
    /// SOAP messages geometry.
    /// Boths SOAP and ArcGisExplorer geometry model can not be serialized so they both need to be
    /// converted to ArcObject binary format.
    /// </summary>
    public static partial class SoapConverter
    {
        #region FromSoap
        /// <summary>
        /// Converts a collection of SOAP geometries to ArcGisExplorer geometries
        /// </summary>
        /// <typeparam name="TExplorer">Type of ArcGisExplorer geometry.</typeparam>
        /// <param name="soap">Collection to convert</param>
        /// <returns></returns>
        public static List<TExplorer> FromSoap<TExplorer>(IEnumerable<object> soap) where TExplorer : class
        {
            // Init and the STA check run before the enumeration starts, so a wrong thread fails
            // even when the collection is empty and nothing would be converted.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();

            // Output keeps the input order, one entry per input item. A null item is passed on to
            // the single-item overload unchanged.
            List<TExplorer> result = new List<TExplorer>();
            foreach (object s in soap)
            {
                // The single-item overload repeats Init and the thread check for each item. This
                // costs a little but lets that overload also be called on its own.
                result.Add(FromSoap<TExplorer>(s));
            }
            return result;
        }
        #endregion

        #region To Soap
        /// <summary>
        /// Converts a collection of geometries in ArcGIS Explorer format to a type which can be
        /// consumed by the Soap logic of ArcGIS Explorer.
        /// </summary>
        /// <typeparam name="TExplorer"></typeparam>
        /// <typeparam name="TSoap"></typeparam>
        /// <param name="explorerGeometry"></param>
        /// <returns></returns>
        public static List<TSoap> GeometryToSoap<TExplorer, TSoap> (IEnumerable<TExplorer> explorerGeometry)
            where TExplorer : Geometry
        {
            // The thread check runs once up front, before any geometry is read, so a call from the
            // wrong thread converts nothing.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();

            // The result has one converted entry per input geometry, in enumeration order. An
            // empty input gives an empty list, not null.
            List<TSoap> result = new List<TSoap>();
            foreach (TExplorer g in explorerGeometry)
            {
                result.Add(GeometryToSoap<TExplorer, TSoap>(g));
            }
            return result;
        }
        #endregion

        #region Coordinate & Transformation
        /// <summary>
        /// Converts a collection of CoordinateSystems into a format which is more easily consumed
        /// by the SOAP code in ArcGIS Explorer.  This simplifies serialization and binary transmitted sizes.
        /// </summary>
        /// <typeparam name="TSoap">Type of soap object.</typeparam>
        /// <param name="coordinateSystems">Collections to convert.</param>
        /// <returns>List of converted coordinate systems.</returns>
        public static List<TSoap> CoordinateSystemToSoap<TSoap>(IEnumerable<CoordinateSystem> coordinateSystems)
        {
            // Coordinate systems wrap native objects, so they are converted only on a
            // single-threaded apartment thread after the environment is initialised.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();

            List<TSoap> result = new List<TSoap>();
            foreach(CoordinateSystem c in coordinateSystems)
            {
                result.Add(CoordinateSystemToSoap<TSoap>(c));
            }
            return result;
        }

        /// <summary>
        /// Converts a single coordinate system to a format efficiently consumedd by the Soap code in ArcGIS Explorer.
        /// </summary>
        /// <typeparam name="TSoap">Type of soap object.</typeparam>
        /// <param name="coordinateSystem">Coordinate system to convert.</param>
        /// <returns>A converted coordinate system.</returns>
        public static unsafe TSoap CoordinateSystemToSoap<TSoap>(CoordinateSystem coordinateSystem)
        {
            // The per-item path keeps its own Init and thread check because it is public and can
            // be called without the collection overload.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();

            // The conversion goes through the native object's IUnknown. The result is cast to
            // TSoap, so a TSoap the converter cannot produce throws InvalidCastException here,
            // after the native call.
            TSoap ret = (TSoap)ArcObjectToSoap(coordinateSystem.GetIUnknown(), typeof(TSoap));
            return ret;
        }

        /// <summary>
        /// Converts a collection of transformations into a format which is more easily consumed
        /// by the SOAP code in ArcGIS Explorer.  This simplifies serialization and binary transmitted sizes.
        /// </summary>
        /// <typeparam name="TSoap">Type of soap object.</typeparam>
        /// <param name="transformations">Collections to convert.</param>
        /// <returns>List of converted transformations.</returns>
        public static List<TSoap> GeographicTransformationToSoap<TSoap>(IEnumerable<GeographicTransformation> transformations)
        {
            // This follows the same pattern as the coordinate-system overload: initialise and
            // check the thread before enumerating.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();

            List<TSoap> result = new List<TSoap>();
            foreach (GeographicTransformation t in transformations)
            {
                result.Add(GeographicTransformationToSoap<TSoap>(t));
            }
            return result;
        }

        /// <summary>
        /// Converts a transformations into a format which is more easily consumed
        /// by the SOAP code in ArcGIS Explorer.  This simplifies serialization and binary transmitted sizes.
        /// </summary>
        /// <typeparam name="TSoap">Type of soap object.</typeparam>
        /// <param name="transformation">Transformation to convert.</param>
        /// <returns>A converted transformation.</returns>
        public static unsafe TSoap GeographicTransformationToSoap<TSoap>(GeographicTransformation transformation)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();

            // This cast fails at run time if TSoap does not match the type returned for this
            // transformation.
            TSoap ret = (TSoap)ArcObjectToSoap(transformation.GetIUnknown(), typeof(TSoap));
            return ret;
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Gets the Web Service namespace that the input type object belongs to.
        /// </summary>
        /// <param name="soapType">Type of soap object.</param>
        /// <returns>Formatted URL of namespace.</returns>
        private static string GetNamespace(Type soapType)
        {
            // Attributes stays null if reading them throws, and the code then falls through to the
            // fixed default namespace.
            object[] attributes = null;
            try
            {
                // The true argument also returns inherited attributes, so a namespace declared on
                // a base SOAP type is found too.
                attributes = soapType.GetCustomAttributes(true);
            }
            catch (System.TypeLoadException) { }// We manually interfaced across the dynamic typed GP Parameter,
                // so we need to protect against the attribute pull failing.

            if (attributes != null && attributes.Length > 0)
            {
                foreach (object o in attributes)
                {
                    XmlTypeAttribute xta = o as XmlTypeAttribute;
                    // The first XmlTypeAttribute with a non-empty namespace wins. An attribute
                    // with an empty namespace is skipped, not returned.
                    if (xta != null &&
                        !String.IsNullOrEmpty(xta.Namespace))
                    {
                        return xta.Namespace;
                    }
                }
            }
            //We had to Manually Push this attribure for GP Parameters
            return "http://www.esri.com/schemas/ArcGIS/10.0";
        }
        #endregion
    }
}
