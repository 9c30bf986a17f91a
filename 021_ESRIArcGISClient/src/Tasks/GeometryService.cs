using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;

using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using System.Collections;
using System.Globalization;
using ESRI.ArcGIS.Client.Utils;
using System.Windows;
using System.Threading.Tasks;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The GeometryService allows developers to consume the REST geometry service (ies) examples:
    /// <para>http://<server:port>/<ArcGISserveradmin>/services/<S2Geometry.Servic>e/GeometryServer/findtransformations</para> 
    /// <para>http://<server>:<port>/ArcGIS/rest/services/Geometry/GeometryServer </para> 
    /// </summary>
    public sealed class GeometryService : TaskBase, IProjectionService
    {
        private List<double> lengthsLastResult;
        private AreasAndLengths areasAndLengthsLastResult;
        private IList<Graphic> projectLastResult;
        private IList<Graphic> simplifyLastResult;
        private IList<Graphic> bufferLastResult;
        private IList<Graphic> labelPointsLastResult;
        private IList<GeometryRelationPair> relationLastResult;

        /// <summary>
        /// Constructor
        /// The GeometryService allows developers to consume the REST geometry service (ies) examples:
        /// <para>http://<server:port>/<ArcGISserveradmin>/services/<S2Geometry.Servic>e/GeometryServer/findtransformations</para> 
        /// <para>http://<server>:<port>/ArcGIS/rest/services/Geometry/GeometryServer </para> 
        /// </summary>
        public GeometryService()
        {
            // Normalising across the central meridian is off by default for every operation;
            // callers must turn AutoNormalize on.
            AutoNormalize = false;
        }

        /// <summary>
        /// Constructor
        /// The GeometryService allows developers to consume the REST geometry service (ies) examples:
        /// <para>http://<server:port>/<ArcGISserveradmin>/services/<S2Geometry.Servic>e/GeometryServer/findtransformations</para> 
        /// <para>http://<server>:<port>/ArcGIS/rest/services/Geometry/GeometryServer </para> 
        /// </summary>
        /// <param name="Url">URL of the geometry service utility.</param>
        public GeometryService(string Url)
            : base(Url)
        {
            // The same default as the parameterless constructor: no central-meridian normalisation
            // unless the caller turns it on.
            AutoNormalize = false;
        }

        /// <summary>
        /// Gets the last result from the Lengths task.
        /// </summary>
        public List<double> LengthsLastResult
        {
            get { return lengthsLastResult; }
            // The setter is private so that only completed operations change the value, and each
            // change raises PropertyChanged for bindings.
            private set
            {
                lengthsLastResult = value;
                OnPropertyChanged("LengthsLastResult");
            }
        }

        /// <summary>
        /// Calculates lengths of geometric polylines on the server (the polylines are measured on the ellipsoid).
        /// </summary>
        /// <param name="graphics">The graphics to lengthen.</param>
        /// <param name="lengthUnit">Enum of type LinearUnit.</param>
        /// <param name="geodesic">True to return lengths measured on an ellipsoid; otherwise false.</param>
        /// <returns>Geometric service Length result.</returns>
        [Obsolete("Replaced by new overload. LengthsAsync(IList<Graphic> graphics, LinearUnit? lengthUnit, CalculationType calculationType)")]
        public List<double> Lengths(IList<Graphic> graphics, LinearUnit? lengthUnit, bool geodesic)
        {
            // A bool maps to Geodesic when true and Planar otherwise, so the older overloads never
            // pick any other calculation type.
            return Lengths(graphics, lengthUnit, geodesic ? CalculationType.Geodesic : CalculationType.Planar);
        }

        /// <summary>
        /// Calculates lengths of geometric polylines on the server (the polylines are measured on the ellipsoid).
        /// </summary>
        /// <param name="graphics">The graphics to lengthen.</param>
        /// <param name="lengthUnit">Enum of type LinearUnit.</param>
        /// <param name="calculationType">Calculation type.</param>
        /// <returns>Geometric service Length result.</returns>
        public List<double> Lengths(IList<Graphic> graphics, LinearUnit? lengthUnit, CalculationType calculationType)
        {
            // The URL is checked before the graphics; GetLengthsParameters then throws for a null
            // or empty list.
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The request is synchronous, and the last result is set, raising PropertyChanged,
            // before it is returned.
            LengthsLastResult = deserializeLengths(Request(Url + "/lengths", GetLengthsParameters(graphics, lengthUnit, calculationType), false));
           
            return LengthsLastResult;
        }

        /// <summary>
        /// Calculates lengths of geometric polylines on the server (the polylines are measured on the ellipsoid) asynchronously.
        /// </summary>
        /// <param name="graphics">Graphics to lengthen</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void LengthsAsync(IList<Graphic> graphics, object userToken = null)
        {
            // The default overload sends no unit and uses Planar calculation.
            LengthsAsync(graphics, null, CalculationType.Planar, userToken);
        }

        /// <summary>
        /// Calculates lengths of geometric polylines on the server (the polylines are measured on the ellipsoid) asynchronously.
        /// </summary>
        /// <param name="graphics">Graphics to lengthen</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<LengthsResult> LengthsTaskAsync(IList<Graphic> graphics)
        {
            return LengthsTaskAsync(graphics, null, CalculationType.Planar, CancellationToken.None);
        }

        /// <summary>
        /// Calculates lengths of geometric polylines on the server (the polylines are measured on the ellipsoid) asynchronously.
        /// </summary>
        /// <param name="graphics">Graphics to lengthen</param>
        /// /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<LengthsResult> LengthsTaskAsync(IList<Graphic> graphics, CancellationToken cancellationToken)
        {
            return LengthsTaskAsync(graphics, null, CalculationType.Planar, cancellationToken);
        }

        /// <summary>
        /// Calculates lengths of geometric polylines on the server (the polylines are measured on the ellipsoid).
        /// </summary>
        /// <param name="graphics">The graphics to lengthen.</param>
        /// <param name="lengthUnit">Enum of type LinearUnit.</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        /// <param name="geodesic">True to return lengths measured on an ellipsoid; otherwise false.</param>
        [Obsolete("Replaced by new overload. LengthsAsync(IList<Graphic> graphics, LinearUnit? lengthUnit, CalculationType calculationType,  object userToken = null)")]
        public void LengthsAsync(IList<Graphic> graphics, LinearUnit? lengthUnit, bool geodesic, object userToken = null)
        {
            LengthsAsync(graphics, lengthUnit, geodesic ? CalculationType.Geodesic : CalculationType.Planar, userToken);
        }

        /// <summary>
        /// Calculates lengths of geometric polylines on the server (the polylines are measured on the ellipsoid).
        /// </summary>
        /// <param name="graphics">The graphics to lengthen.</param>
        /// <param name="lengthUnit">Unit of measurements.</param>
        /// <param name="calculationType"></param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void LengthsAsync(IList<Graphic> graphics, LinearUnit? lengthUnit, CalculationType calculationType, object userToken = null)
        {
            Action<Task<LengthsResult>> continuation = delegate(Task<LengthsResult> t)
            {
                // A fault only clears the last result. No completion event is raised on this path;
                // reporting the failure is left to HandeEventBasedTask.
                if (t.IsFaulted)
                {
                    LengthsLastResult = null;
                    return;
                }
                // A null result neither updates the last result nor raises the event.
                if (t.Result != null)
                {
                    // The results are copied into a new list, so the last result does not share
                    // the list held by the task result.
                    LengthsLastResult = new List<double>(t.Result.Results);

                    LengthsEventArgs args = new LengthsEventArgs(LengthsLastResult, userToken);

                    OnLengthsCompleted(args);
                }
            };

            // The Task overload receives the token that HandeEventBasedTask supplies, so
            // cancelling through the base class reaches the HTTP request.
            this.HandeEventBasedTask(ct => this.LengthsTaskAsync(graphics, lengthUnit, calculationType, ct), null, continuation, userToken);
        }

        /// <summary>
        /// Calculates lengths of geometric polylines on the server (the polylines are measured on the ellipsoid) asynchronously.
        /// </summary>
        /// <param name="graphics">Graphics to lengthen.</param>
        /// <param name="lengthUnit">Unit of measurements.</param>
        /// <param name="calculationType"></param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<LengthsResult> LengthsTaskAsync(IList<Graphic> graphics, LinearUnit? lengthUnit, CalculationType calculationType)
        {
            return LengthsTaskAsync(graphics, lengthUnit, calculationType, CancellationToken.None);
        }

        /// <summary>
        /// Calculates lengths of geometric polylines on the server (the polylines are measured on the ellipsoid) asynchronously.
        /// </summary>
        /// <param name="graphics">Graphics to lengthen.</param>
        /// <param name="lengthUnit">Unit of measurements.</param>
        /// <param name="calculationType"></param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<LengthsResult> LengthsTaskAsync(IList<Graphic> graphics, LinearUnit? lengthUnit, CalculationType calculationType, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            Func<string, LengthsResult> myFunc = delegate(string stringResult)
            {
                List<double> result = deserializeLengths(stringResult);
                return new LengthsResult(result);
            };

            return this.HandleTaskAsync(Url + "/lengths", GetLengthsParameters(graphics, lengthUnit, calculationType), cancellationToken, myFunc);
        }

      
        private Dictionary<string, string> GetLengthsParameters(IList<Graphic> graphics, LinearUnit? lengthUnit, CalculationType calculationType)
        {
            Dictionary<string, string> content = new Dictionary<string, string>();
            List<Geometry.Geometry> polylines = new List<Geometry.Geometry>();

            // An empty list is rejected as well as null, and both throw ArgumentNullException. The
            // check sits here so that every sync, event and Task overload gets it.
            if (graphics == null || graphics.Count == 0)
                throw new ArgumentNullException("graphics", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            // Only Polyline geometries are sent; graphics with any other geometry are dropped
            // silently. The returned lengths therefore line up with the polylines only. For
            // example, inputs [polyline, point, polyline] give two lengths.
            foreach (Graphic g in graphics)
            {
                if (g.Geometry is Polyline)
                {
                    polylines.Add(g.Geometry);
                }
            }

            // The "sr" value is taken from the whole input list, including graphics that are not
            // polylines.
            content.Add("sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(graphics));

            content.Add("polylines", ArcGISJsonWriter.PolylinesToPathArrayJson(polylines, false));
            
            if (lengthUnit != null)
            {
                // Units are sent as the enum's integer value, so the LinearUnit numbers must match
                // the codes the service expects.
                content.Add("lengthUnit", ((int)lengthUnit).ToString());
            }

            // Geodesic requests send "geodesic=true" and no "calculationType" at all. Every other
            // calculation type sends its enum name, for example "calculationType=Planar". Only one
            // of the two keys is ever present in a request.
            if (calculationType == CalculationType.Geodesic)
            {
                // bool.ToString() gives "True", so it is lowered to "true" for the request.
                content.Add("geodesic", true.ToString().ToLower());
            }
            else
            {
                content.Add("calculationType", calculationType.ToString());
            }

            return content;
        }

        private List<double> deserializeLengths(string result)
        {
            List<double> lengths = new List<double>();

            var js = new JavaScriptSerializer();
            IDictionary<string, object> resultDict = js.DeserializeObject(result) as IDictionary<string, object>;

            // A response with no "lengths" key, or one that is not a JSON object, gives an empty
            // list, not an error.
            if (resultDict != null && resultDict.ContainsKey("lengths"))
            {
                var eventLengths = (resultDict["lengths"] as IEnumerable<object>);

                foreach (var item in eventLengths)
                {
                    // InvariantCulture keeps the conversion independent of the current culture's
                    // decimal separator.
                    lengths.Add(Convert.ToDouble(item, CultureInfo.InvariantCulture));
                }
            }

            return lengths;
        }

        private void OnLengthsCompleted(LengthsEventArgs args)
        {
            // The handler is copied to a local first, so an unsubscribe on another thread between
            // the null check and the call cannot leave a null delegate to invoke.
            EventHandler<LengthsEventArgs> handler = LengthsCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the Lengths task is completed succesfully sucessfully.
        /// </summary>
        public event EventHandler<LengthsEventArgs> LengthsCompleted;

        /// <summary>
        /// Gets the last result from the Area and Lengths task.
        /// </summary>
        public AreasAndLengths AreasAndLengthsLastResult
        {
            get { return areasAndLengthsLastResult; }
            private set
            {
                areasAndLengthsLastResult = value;
                OnPropertyChanged("AreasAndLengthsLastResult");
            }
        }

        /// <summary>
        ///  The areasAndLengths operation is performed on a geometry service resource. 
        ///  The operation calculates areas and perimeter lengths for each polygon specified in the input array.
        /// </summary>
        /// <param name="graphics">Input graphics with Polygons.</param>
        /// <param name="lengthUnit">Enum of type LinearUnit.</param>
        /// <param name="areaUnit">Enum of type LinearUnit.</param>
        /// <returns>Geometric service Area and length result.</returns>
        public AreasAndLengths AreasAndLengths(IList<Graphic> graphics, LinearUnit? lengthUnit, LinearUnit? areaUnit)
        {
            // The overload without a calculation type uses Planar.
            return AreasAndLengths(graphics, lengthUnit, areaUnit, CalculationType.Planar);
        }


        /// <summary>
        ///  The areasAndLengths operation is performed on a geometry service resource. 
        ///  The operation calculates areas and perimeter lengths for each polygon specified in the input array.
        /// </summary>
        /// <param name="graphics">Input graphics with Polygons.</param>
        /// <param name="lengthUnit">Enum of type LinearUnit.</param>
        /// <param name="areaUnit">Enum of type LinearUnit.</param>
        /// <param name="calculationType">Calculation type.</param>
        /// <returns>Geometric service Area and length result.</returns>
        public AreasAndLengths AreasAndLengths(IList<Graphic> graphics, LinearUnit? lengthUnit, LinearUnit? areaUnit, CalculationType calculationType)
        {
            // Only null is rejected here. An empty list is passed through to the request builder.
            if (graphics == null)
                throw new ArgumentNullException("graphics", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            AreasAndLengthsLastResult = deserializeAreaAndLengths(Request(Url + "/areasAndLengths", GetAreasAndLengthsParameters(graphics, lengthUnit, areaUnit, calculationType), false));

            return AreasAndLengthsLastResult;
        }

        /// <summary>
        /// The areasAndLengths operation is performed on a geometry service resource. 
        /// The operation calculates areas and perimeter lengths for each polygon specified in the input array asynchronously.
        /// </summary>
        /// <param name="graphics">Input graphics with Polygons.</param>
        public void AreasAndLengthsAsync(IList<Graphic> graphics)
        {
            AreasAndLengthsAsync(graphics, null, null, CalculationType.Planar);
        }

        /// <summary>
        /// The areasAndLengths operation is performed on a geometry service resource. 
        /// The operation calculates areas and perimeter lengths for each polygon specified in the input array asynchronously.
        /// </summary>
        /// <param name="graphics">Input graphics with Polygons.</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void AreasAndLengthsAsync(IList<Graphic> graphics, object userToken)
        {
            AreasAndLengthsAsync(graphics, null, null, CalculationType.Planar, userToken);
        }

        /// <summary>
        /// The areasAndLengths operation is performed on a geometry service resource. 
        /// The operation calculates areas and perimeter lengths for each polygon specified in the input array asynchronously.
        /// </summary>
        /// <param name="graphics">Input graphics with Polygons.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<AreasAndLengthsResult> AreasAndLengthsTaskAsync(IList<Graphic> graphics)
        {
            return AreasAndLengthsTaskAsync(graphics, null, null, CalculationType.Planar, CancellationToken.None);
        }

        /// <summary>
        /// The areasAndLengths operation is performed on a geometry service resource. 
        /// The operation calculates areas and perimeter lengths for each polygon specified in the input array asynchronously.
        /// </summary>
        /// <param name="graphics">Input graphics with Polygons.</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<AreasAndLengthsResult> AreasAndLengthsTaskAsync(IList<Graphic> graphics, CancellationToken cancellationToken)
        {
            return AreasAndLengthsTaskAsync(graphics, null, null, CalculationType.Planar, cancellationToken);
        }

        /// <summary>
        /// The areasAndLengths operation is performed on a geometry service resource. 
        /// The operation calculates areas and perimeter lengths for each polygon specified in the input array asynchronously.
        /// </summary>
        /// <param name="graphics">Input graphics with Polygons.</param>
        /// <param name="lengthUnit">Enum of type LinearUnit.</param>
        /// <param name="areaUnit">Unit of measurements.</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void AreasAndLengthsAsync(IList<Graphic> graphics, LinearUnit? lengthUnit, LinearUnit? areaUnit, object userToken)
        {
            AreasAndLengthsAsync(graphics, lengthUnit, areaUnit, CalculationType.Planar, userToken);
        }

        /// <summary>
        /// The areasAndLengths operation is performed on a geometry service resource. 
        /// The operation calculates areas and perimeter lengths for each polygon specified in the input array asynchronously.
        /// </summary>
        /// <param name="graphics">Input graphics with Polygons.</param>
        /// <param name="lengthUnit">Enum of type LinearUnit.</param>
        /// <param name="areaUnit">Unit of measurements.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<AreasAndLengthsResult> AreasAndLengthsTaskAsync(IList<Graphic> graphics, LinearUnit? lengthUnit, LinearUnit? areaUnit)
        {
            return AreasAndLengthsTaskAsync(graphics, lengthUnit, areaUnit, CalculationType.Planar, CancellationToken.None);
        }

        /// <summary>
        /// The areasAndLengths operation is performed on a geometry service resource. 
        /// The operation calculates areas and perimeter lengths for each polygon specified in the input array asynchronously.
        /// </summary>
        /// <param name="graphics">Input graphics with Polygons.</param>
        /// <param name="lengthUnit">Enum of type LinearUnit.</param>
        /// <param name="areaUnit">Unit of measurements.</param>
        ///  <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<AreasAndLengthsResult> AreasAndLengthsTaskAsync(IList<Graphic> graphics, LinearUnit? lengthUnit, LinearUnit? areaUnit, CancellationToken cancellationToken)
        {
            return AreasAndLengthsTaskAsync(graphics, lengthUnit, areaUnit, CalculationType.Planar, cancellationToken);
        }

        /// <summary>
        /// The areasAndLengths operation is performed on a geometry service resource. 
        /// The operation calculates areas and perimeter lengths for each polygon specified in the input array asynchronously.
        /// </summary>
        /// <param name="graphics">Input graphics with Polygons.</param>
        /// <param name="lengthUnit">Enum of type LinearUnit.</param>
        /// <param name="areaUnit">Unit of measurements.</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        /// <param name="calculationType">Calculation type.</param>
        public void AreasAndLengthsAsync(IList<Graphic> graphics, LinearUnit? lengthUnit, LinearUnit? areaUnit, CalculationType calculationType, object userToken = null)
        {
            Action<Task<AreasAndLengthsResult>> continuation = delegate(Task<AreasAndLengthsResult> t)
            {
                // A fault sets the last result to null and raises no AreasAndLengthsCompleted
                // event.
                if (t.IsFaulted)
                {
                    AreasAndLengthsLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    AreasAndLengthsLastResult = t.Result.Results;

                    AreasAndLengthsEventArgs args = new AreasAndLengthsEventArgs(AreasAndLengthsLastResult, userToken);

                    OnAreasAndLengthsCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.AreasAndLengthsTaskAsync(graphics, lengthUnit, areaUnit, calculationType, ct), null, continuation, userToken);
        }

        /// <summary>
        /// The areasAndLengths operation is performed on a geometry service resource. 
        /// The operation calculates areas and perimeter lengths for each polygon specified in the input array asynchronously.
        /// </summary>
        /// <param name="graphics">Input graphics with Polygons.</param>
        /// <param name="lengthUnit">Enum of type LinearUnit.</param>
        /// <param name="areaUnit">Unit of measurements.</param>
        /// <param name="calculationType">Calculation type.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<AreasAndLengthsResult> AreasAndLengthsTaskAsync(IList<Graphic> graphics, LinearUnit? lengthUnit, LinearUnit? areaUnit, CalculationType calculationType)
        {
            return AreasAndLengthsTaskAsync(graphics, lengthUnit, areaUnit, calculationType, CancellationToken.None);
        }

       
        /// <summary>
        /// The areasAndLengths operation is performed on a geometry service resource. 
        /// The operation calculates areas and perimeter lengths for each polygon specified in the input array asynchronously.
        /// </summary>
        /// <param name="graphics">Input graphics with Polygons.</param>
        /// <param name="lengthUnit">Enum of type LinearUnit.</param>
        /// <param name="areaUnit">Unit of measurements.</param>
        /// <param name="calculationType">Calculation type.</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<AreasAndLengthsResult> AreasAndLengthsTaskAsync(IList<Graphic> graphics, LinearUnit? lengthUnit, LinearUnit? areaUnit, CalculationType calculationType, CancellationToken cancellationToken)
        {
            if (graphics == null)
                throw new ArgumentNullException("graphics", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            Func<string, AreasAndLengthsResult> myFunc = delegate(string stringResult)
            { 
                AreasAndLengths result = deserializeAreaAndLengths(stringResult);
                return new AreasAndLengthsResult(result);
            };

            return this.HandleTaskAsync(Url + "/areasAndLengths", GetAreasAndLengthsParameters(graphics, lengthUnit, areaUnit, calculationType), cancellationToken, myFunc);
        }


        private Dictionary<string, string> GetAreasAndLengthsParameters(IList<Graphic> graphics, LinearUnit? unitLength, LinearUnit? unitArea, CalculationType calculationType)
        {
            Dictionary<string, string> content = new Dictionary<string, string>();
            List<Geometry.Geometry> polygons = new List<Geometry.Geometry>();

            // Only Polygon geometries are measured; other graphics are skipped, so result indexes
            // follow the polygon order. There is no empty-list check, so an empty list builds a
            // request with no polygons.
            foreach (Graphic g in graphics)
            {
                if (g.Geometry is Polygon)
                {
                    polygons.Add(g.Geometry);
                }
            }

            content.Add("sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(graphics));
            content.Add("polygons", ArcGISJsonWriter.PolygonsToRingArrayJson(polygons, false));
            
            if (unitLength != null)
            {
                content.Add("lengthUnit", ((int)unitLength).ToString());
            }

            if (unitArea != null)
            {
                content.Add("areaUnit", ((int)unitArea).ToString());
            }

            // calculationType is always sent by name here, including Geodesic, unlike the Lengths
            // request, which switches to a "geodesic" flag.
            content.Add("calculationType", calculationType.ToString()); 

            return content;
        }

        private AreasAndLengths deserializeAreaAndLengths(string result)
        {
            AreasAndLengths areaAndLength = new AreasAndLengths();

            var js = new JavaScriptSerializer();
            IDictionary<string, object> resultDict = js.DeserializeObject(result) as IDictionary<string, object>;

            // A response that is not a JSON object gives an AreasAndLengths with no entries added.
            if (resultDict != null)
            {
                if (resultDict.ContainsKey("areas"))
                {
                    var eventLengths = (resultDict["areas"] as IEnumerable<object>);
                    var list = areaAndLength.Areas;
                    foreach (var item in eventLengths)
                    {
                        // These conversions use the current culture, unlike the Lengths parser,
                        // which uses InvariantCulture.
                        list.Add(Convert.ToDouble(item));
                    }
                }

                if (resultDict.ContainsKey("lengths"))
                {
                    var eventLengths = (resultDict["lengths"] as IEnumerable<object>);
                    var list = areaAndLength.Lengths;
                    foreach (var item in eventLengths)
                    {
                        list.Add(Convert.ToDouble(item));
                    }
                }                
            }

            return areaAndLength;
        }

        private void OnAreasAndLengthsCompleted(AreasAndLengthsEventArgs args)
        {
            // The handler is copied to a local so the null check and the call see the same
            // delegate.
            EventHandler<AreasAndLengthsEventArgs> handler = AreasAndLengthsCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the AreasAndLengths task is completed succesfully.
        /// </summary>
        public event EventHandler<AreasAndLengthsEventArgs> AreasAndLengthsCompleted;

        /// <summary>
        /// Gets the last result from the Project task.
        /// </summary>
        public IList<Graphic> ProjectLastResult
        {
            get { return projectLastResult; }
            private set
            {
                projectLastResult = value;
                OnPropertyChanged("ProjectLastResult");
            }
        }

        /// <summary>
        /// The project operation is performed on a geometry service resource. 
        /// This operation projects an array of input geometries from the input spatial reference to the output spatial reference.
        /// </summary>
        /// <param name="graphics">The array of geometries to be projected.</param>
        /// <param name="outSpatialReference">outSR The well-known ID (WKID) of the spatial reference or a spatial reference json object for the returned geometries.</param>
        /// <param name="datumTransform">The datum transform to be applied.</param>
        /// <param name="transformForward">Optional parameter which specifies the transformation direction, true = forward, fasle = reverse.  The default is false. This parameter applies only if a datum transformation has also been defined.</param>
        /// <returns>Array of geometries that have been projected to the output spatial reference.</returns>
        public IList<Graphic> Project(IEnumerable<Graphic> graphics, SpatialReference outSpatialReference, DatumTransform datumTransform = null, bool transformForward = false)
        {
            // graphics may be any IEnumerable here. GetProjectParameter enumerates it more than
            // once (for "inSR" and again for "geometries"), so a one-shot sequence would be
            // drained.
            if (graphics == null)
                throw new ArgumentNullException("graphics", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (outSpatialReference == null)
                throw new ArgumentNullException("outSpatialReference", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            GeometryType outGeomType;
            Dictionary<string, string> content = GetProjectParameter(graphics, outSpatialReference, out outGeomType, datumTransform, transformForward);

            // Projected graphics are stamped with outSpatialReference, not with whatever the
            // response says.
            ProjectLastResult = ArcGISJsonReader.GeometryServiceJsonToGraphics(Request(Url + "/project", content, false), outGeomType, outSpatialReference);

            return ProjectLastResult;
        }

        /// <summary>
        /// The project operation is performed on a geometry service resource asynchronously. 
        /// This operation projects an array of input geometries from the input spatial reference to the output spatial reference.
        /// </summary>
        /// <param name="graphics">The array of geometries to be projected.</param>
        /// <param name="outSpatialReference">The well-known ID (WKID) of the spatial reference or a spatial reference json object for the returned geometries.</param>
        public void ProjectAsync(IEnumerable<Graphic> graphics, SpatialReference outSpatialReference)
        {
            // The default overload projects with no datum transform, so transformForward is not
            // sent.
            ProjectAsync(graphics, outSpatialReference, null, false);
        }

        /// <summary>
        /// The project operation is performed on a geometry service resource asynchronously. 
        /// This operation projects an array of input geometries from the input spatial reference to the output spatial reference.
        /// </summary>
        /// <param name="graphics">The array of geometries to be projected.</param>
        /// <param name="outSpatialReference">The well-known ID (WKID) of the spatial reference or a spatial reference json object for the returned geometries.</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void ProjectAsync(IEnumerable<Graphic> graphics, SpatialReference outSpatialReference, object userToken)
        {
            ProjectAsync(graphics, outSpatialReference, null, false, userToken);
        }

        /// <summary>
        /// The project operation is performed on a geometry service resource asynchronously. 
        /// This operation projects an array of input geometries from the input spatial reference to the output spatial reference.
        /// </summary>
        /// <param name="graphics">The array of geometries to be projected.</param>
        /// <param name="outSpatialReference">The well-known ID (WKID) of the spatial reference or a spatial reference json object for the returned geometries.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<ProjectionResult> ProjectTaskAsync(IEnumerable<Graphic> graphics, SpatialReference outSpatialReference)
        {
            return ProjectTaskAsync(graphics, outSpatialReference, null, CancellationToken.None, false);
        }

        /// <summary>
        /// The project operation is performed on a geometry service resource asynchronously. 
        /// This operation projects an array of input geometries from the input spatial reference to the output spatial reference.
        /// </summary>
        /// <param name="graphics">The array of geometries to be projected.</param>
        /// <param name="outSpatialReference">The well-known ID (WKID) of the spatial reference or a spatial reference json object for the returned geometries.</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<ProjectionResult> ProjectTaskAsync(IEnumerable<Graphic> graphics, SpatialReference outSpatialReference, CancellationToken cancellationToken)
        {
            return ProjectTaskAsync(graphics, outSpatialReference, null, cancellationToken, false);
        }

        /// <summary>
        /// The project operation is performed on a geometry service resource asynchronously. 
        /// This operation projects an array of input geometries from the input spatial reference to the output spatial reference.
        /// </summary>
        /// <param name="graphics">The array of geometries to be projected.</param>
        /// <param name="outSpatialReference">The well-known ID (WKID) of the spatial reference or a spatial reference json object for the returned geometries.</param>
        /// <param name="datumTransform">The datum transform to be applied.</param>
        /// <param name="transformForward">Optional parameter which specifies the transformation direction, true = forward, fasle = reverse.  The default is false. This parameter applies only if a datum transformation has also been defined.</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void ProjectAsync(IEnumerable<Graphic> graphics, SpatialReference outSpatialReference, DatumTransform datumTransform, bool transformForward = false, object userToken = null)
        {
            Action<Task<ProjectionResult>> continuation = delegate(Task<ProjectionResult> t)
            {
                // A fault clears ProjectLastResult and raises no ProjectCompleted event.
                if (t.IsFaulted)
                {
                    ProjectLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    ProjectLastResult = t.Result.Results;

                    GraphicsEventArgs args = new GraphicsEventArgs(ProjectLastResult, userToken);

                    OnProjectCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.ProjectTaskAsync(graphics, outSpatialReference, datumTransform, ct, transformForward), null, continuation, userToken);
        }


        /// <summary>
        /// The project operation is performed on a geometry service resource asynchronously. 
        /// This operation projects an array of input geometries from the input spatial reference to the output spatial reference.
        /// </summary>
        /// <param name="graphics">The array of geometries to be projected.</param>
        /// <param name="outSpatialReference">The well-known ID (WKID) of the spatial reference or a spatial reference json object for the returned geometries.</param>
        /// <param name="datumTransform">The datum transform to be applied.</param>
        /// <param name="transformForward">Optional parameter which specifies the transformation direction, true = forward, fasle = reverse.  The default is false. This parameter applies only if a datum transformation has also been defined.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<ProjectionResult> ProjectTaskAsync(IEnumerable<Graphic> graphics, SpatialReference outSpatialReference, DatumTransform datumTransform, bool transformForward = false)
        {
            return ProjectTaskAsync(graphics, outSpatialReference, datumTransform, CancellationToken.None, transformForward);
        }


        /// <summary>
        /// The project operation is performed on a geometry service resource asynchronously. 
        /// This operation projects an array of input geometries from the input spatial reference to the output spatial reference.
        /// </summary>
        /// <param name="graphics">The array of geometries to be projected.</param>
        /// <param name="outSpatialReference">The well-known ID (WKID) of the spatial reference or a spatial reference json object for the returned geometries.</param>
        /// <param name="datumTransform">The datum transform to be applied.</param>
        /// <param name="transformForward">Optional parameter which specifies the transformation direction, true = forward, fasle = reverse.  The default is false. This parameter applies only if a datum transformation has also been defined.</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<ProjectionResult> ProjectTaskAsync(IEnumerable<Graphic> graphics, SpatialReference outSpatialReference, DatumTransform datumTransform, CancellationToken cancellationToken, bool transformForward = false)
        {
            // VerifyOnDispatcherThread runs before any argument check, so a call from the wrong
            // thread fails first, whatever the arguments.
            VerifyOnDispatcherThread();

            if (graphics == null)
                throw new ArgumentNullException("graphics", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (outSpatialReference == null)
                throw new ArgumentNullException("outSpatialReference", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // HandleTaskAsync below is given TaskScheduler.FromCurrentSynchronizationContext(),
            // which throws InvalidOperationException when the current context is null. A plain
            // SynchronizationContext is installed so the call succeeds on threads that have none.
            // That plain context runs continuations on the thread pool, not on a UI thread. The
            // new context also stays set on the calling thread after this method returns.
            var sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            GeometryType outGeomType;
            Dictionary<string, string> content = GetProjectParameter(graphics, outSpatialReference, out outGeomType, datumTransform, transformForward);

            // outGeomType and outSpatialReference are captured at request time. The response is
            // parsed into the input geometry type and stamped with the requested output reference.
            Func<string, ProjectionResult> myFunc = delegate(string stringResult)
            {
                IList<Graphic> result = ArcGISJsonReader.GeometryServiceJsonToGraphics(stringResult, outGeomType, outSpatialReference);
                return new ProjectionResult(result);
            };

            // Parsing is scheduled on the captured context, so ProjectLastResult and the event are
            // set on the caller's context when it has one.
            return this.HandleTaskAsync(Url + "/project", content, cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());
        }
      
        private Dictionary<string, string> GetProjectParameter(IEnumerable<Graphic> graphics, SpatialReference outSpatialReference, out GeometryType geomType, DatumTransform datumTransform, bool transformForward)
        {
            Dictionary<string, string> content = new Dictionary<string, string>();

            content.Add("inSR", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(graphics));
            // A bare WKID is sent only when the reference has a positive WKID and no vertical
            // coordinate system (VcsWKID below 1). Any other reference, including one with a
            // vertical WKID, is sent as full JSON, because a single number cannot carry both
            // parts. For example, WKID 4326 with VcsWKID 0 is sent as "4326", while the same WKID
            // with a VcsWKID of 5703 is sent as a JSON object.
            content.Add("outSR", (outSpatialReference.WKID > 0 && outSpatialReference.VcsWKID < 1) ? outSpatialReference.WKID.ToString() : outSpatialReference.ToJson());
            // AutoNormalize decides whether the geometries are normalised across the central
            // meridian before they are sent. It is false unless the caller turns it on.
            content.Add("geometries", ArcGISJsonWriter.GraphicsToJson(graphics, AutoNormalize, out geomType));

            // "transformation" and "transformForward" are sent only together, and only when a
            // datum transform is given. transformForward is ignored when there is none.
            if (datumTransform != null)
            {
                content.Add("transformation", datumTransform.ToJson());
                // Written as lowercase literals rather than bool.ToString(), which would give
                // "True" or "False".
                content.Add("transformForward", transformForward ? "true" : "false");
            }
            return content;
        }

        private void OnProjectCompleted(GraphicsEventArgs args)
        {
            // The local copy keeps the null check and the invocation on the same delegate.
            EventHandler<GraphicsEventArgs> handler = ProjectCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the Project task is completed succesfully.
        /// </summary>
        public event EventHandler<GraphicsEventArgs> ProjectCompleted;

        /// <summary>
        /// Gets the last result from the Simplify task.
        /// </summary>
        public IList<Graphic> SimplifyLastResult
        {
            get { return simplifyLastResult; }
            private set
            {
                simplifyLastResult = value;
                OnPropertyChanged("SimplifyLastResult");
            }
        }

        /// <summary>
        /// The Simplify operation is performed on a geometry service resource. 
        /// The operation simplifies the input geometries using the algorithm.
        /// </summary>
        /// <param name="graphics">The array of geometries to be simplified.</param>
        /// <returns>An array of simplified geometries.</returns>
        public IList<Graphic> Simplify(IList<Graphic> graphics)
        {
            // Only null is checked here. An empty list passes this check and then fails at
            // graphics[0] further down.
            if (graphics == null)
                throw new ArgumentNullException("graphics", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            GeometryType outGeomType;
            Dictionary<string, string> content = GetSimplifyParameters(graphics, out outGeomType);

            // The result reference is read from graphics[0].Geometry, so this needs a non-empty
            // list whose first item has a geometry. There is no empty-list check before this
            // point.
            SimplifyLastResult = ArcGISJsonReader.GeometryServiceJsonToGraphics(Request(Url + "/simplify", content, false), outGeomType, graphics[0].Geometry.SpatialReference);

            return SimplifyLastResult;
        }

        /// <summary>
        /// The Simplify operation is performed on a geometry service resource asynchronously. 
        /// The operation simplifies the input geometries using the algorithm.
        /// </summary>
        /// <param name="graphics">The array of geometries to be simplified</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void SimplifyAsync(IList<Graphic> graphics, object userToken = null)
        {
            Action<Task<SimplifyResult>> continuation = delegate(Task<SimplifyResult> t)
            {
                if (t.IsFaulted)
                {
                    SimplifyLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    SimplifyLastResult = t.Result.Results;

                    GraphicsEventArgs args = new GraphicsEventArgs(SimplifyLastResult, userToken);

                    OnSimplifyCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.SimplifyTaskAsync(graphics, ct), null, continuation, userToken);
        }


        /// <summary>
        /// The Simplify operation is performed on a geometry service resource asynchronously. 
        /// The operation simplifies the input geometries using the algorithm.
        /// </summary>
        /// <param name="graphics">The array of geometries to be simplified</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<SimplifyResult> SimplifyTaskAsync(IList<Graphic> graphics)
        {
            return SimplifyTaskAsync(graphics, CancellationToken.None);
        }

        /// <summary>
        /// The Simplify operation is performed on a geometry service resource asynchronously. 
        /// The operation simplifies the input geometries using the algorithm.
        /// </summary>
        /// <param name="graphics">The array of geometries to be simplified</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<SimplifyResult> SimplifyTaskAsync(IList<Graphic> graphics, CancellationToken cancellationToken)
        {
            // The dispatcher check runs before the null check, so a wrong-thread call fails first.
            VerifyOnDispatcherThread();

            if (graphics == null)
                throw new ArgumentNullException("graphics", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The spatial reference is captured now, before the request, so the parse delegate
            // does not touch the caller's list when the response arrives. It is null when the list
            // is empty or the first graphic has no geometry, and then the parsed graphics carry no
            // reference.
            var sr = graphics.Count > 0 && graphics[0].Geometry != null ? graphics[0].Geometry.SpatialReference : null;

            GeometryType outGeomType;
            Dictionary<string, string> content = GetSimplifyParameters(graphics, out outGeomType);

            // A plain context is installed when none is set, so that
            // TaskScheduler.FromCurrentSynchronizationContext() further down does not throw. It
            // stays installed on this thread afterwards.
            var sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Func<string, SimplifyResult> myFunc = delegate(string stringResult)
            {
                IList<Graphic> result = ArcGISJsonReader.GeometryServiceJsonToGraphics(stringResult, outGeomType, sr);
                return new SimplifyResult(result);
            };

            return this.HandleTaskAsync(Url + "/simplify", content, cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());

        }

        /// <summary>
        ///The Simplify operation is performed on a geometry service resource. 
        ///The operation simplifies the input geometries using the algorithm.
        /// </summary>
        private Dictionary<string, string> GetSimplifyParameters(IList<Graphic> graphics, out GeometryType geomType)
        {
            // "sr" and "geometries" both come from the same list, so the input reference must be
            // the same across all graphics.
            return new Dictionary<string, string>
            {
                {"sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(graphics)},
                {"geometries", ArcGISJsonWriter.GraphicsToJson(graphics, AutoNormalize, out geomType)}
            };
        }

        private void OnSimplifyCompleted(GraphicsEventArgs args)
        {
            EventHandler<GraphicsEventArgs> handler = SimplifyCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the Simplify task is completed successfully.
        /// </summary>
        public event EventHandler<GraphicsEventArgs> SimplifyCompleted;

        /// <summary>
        /// Gets the last result from the Buffer task.
        /// </summary>
        public IList<Graphic> BufferLastResult
        {
            get { return bufferLastResult; }
            private set
            {
                bufferLastResult = value;
                OnPropertyChanged("BufferLastResult");
            }
        }

        /// <summary>
        /// The Buffer operation is performed on a geometry service resource. 
        /// The operation creates buffer polygons at a specified distance around the input geometries.
        /// </summary>
        /// <param name="bufferParameters">The BufferParameters object</param>
        /// <returns>List of Graphic objects of type Polygon.</returns>
        public IList<Graphic> Buffer(BufferParameters bufferParameters)
        {
            // Distances and Features are dereferenced without null checks, so both collections
            // must exist.
            if (bufferParameters == null)
                throw new ArgumentNullException("bufferParameters", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            // At least one distance and one feature are required. The parameter name in the
            // exception is "Distance", which differs from the Task overload's "Distances".
            if (bufferParameters.Distances.Count == 0)
                throw new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty,
                                            "bufferParameters.Distance");

            if (bufferParameters.Features.Count == 0)
                throw new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty,
                                            "bufferParameters.Features");

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The reference given to the parsed polygons is picked in the order
            // OutSpatialReference, then BufferSpatialReference, then the first feature's
            // reference. This has to match what the server returns: with no outSR the server
            // answers in the buffer reference, and with neither it answers in the input reference.
            // This reads Features[0].Geometry, so the first feature must have a geometry.
            var outSR = bufferParameters.OutSpatialReference ?? bufferParameters.BufferSpatialReference ?? bufferParameters.Features[0].Geometry.SpatialReference;

            BufferLastResult = ArcGISJsonReader.GeometryServiceJsonToGraphics(Request(Url + "/buffer", GetBufferParameters(bufferParameters), false), GeometryType.Polygon, outSR);

            return BufferLastResult;
        }

        /// <summary>
        /// The Buffer operation is performed on a geometry service resource. 
        /// The operation creates buffer polygons at a specified distance around the input geometries asynchronously.
        /// </summary>
        /// <param name="bufferParameters">The BufferParameters object</param>
        public void BufferAsync(BufferParameters bufferParameters)
        {
            BufferAsync(bufferParameters, null);
        }

        /// <summary>
        /// The BufferAsync operation is performed on a geometry service resource. 
        /// The operation creates buffer polygons at a specified distance around the input geometries asynchronously.
        /// </summary>
        /// <param name="bufferParameters">The BufferParameters object</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void BufferAsync(BufferParameters bufferParameters, object userToken)
        {
            Action<Task<BufferResult>> continuation = delegate(Task<BufferResult> t)
            {
                // A fault clears BufferLastResult and raises no BufferCompleted event.
                if (t.IsFaulted)
                {
                    BufferLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    BufferLastResult = t.Result.Results;

                    GraphicsEventArgs args = new GraphicsEventArgs(BufferLastResult, userToken);

                    OnBufferCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.BufferTaskAsync(bufferParameters, ct), null, continuation, userToken);
        }

        /// <summary>
        /// The BufferAsync operation is performed on a geometry service resource. 
        /// The operation creates buffer polygons at a specified distance around the input geometries asynchronously.
        /// </summary>
        /// <param name="bufferParameters">The BufferParameters object</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<BufferResult> BufferTaskAsync(BufferParameters bufferParameters)
        {
            return BufferTaskAsync(bufferParameters, CancellationToken.None);
        }

        /// <summary>
        /// The BufferAsync operation is performed on a geometry service resource. 
        /// The operation creates buffer polygons at a specified distance around the input geometries asynchronously.
        /// </summary>
        /// <param name="bufferParameters">The BufferParameters object</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<BufferResult> BufferTaskAsync(BufferParameters bufferParameters, CancellationToken cancellationToken)
        {
            // The dispatcher check runs first, before any parameter validation.
            VerifyOnDispatcherThread();

            if (bufferParameters == null)
                throw new ArgumentNullException("bufferParameters", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            // The same non-empty rules as the synchronous Buffer; the parameter name here is
            // "Distances".
            if (bufferParameters.Distances.Count == 0)
                throw new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty, "bufferParameters.Distances");

            if (bufferParameters.Features.Count == 0)
                throw new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty, "bufferParameters.Features");

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The output reference follows the same order as the synchronous Buffer:
            // OutSpatialReference, then BufferSpatialReference, then the first feature's
            // reference. The features were already checked to be non-empty above, so Features[0]
            // exists, but its Geometry must not be null.
            var outSR = bufferParameters.OutSpatialReference ?? bufferParameters.BufferSpatialReference ?? bufferParameters.Features[0].Geometry.SpatialReference;

            // A context is installed before the scheduler is captured further down;
            // FromCurrentSynchronizationContext throws when the current context is null.
            var sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Func<string, BufferResult> myFunc = delegate(string stringResult)
            {
                IList<Graphic> result = ArcGISJsonReader.GeometryServiceJsonToGraphics(stringResult, GeometryType.Polygon, outSR);
                return new BufferResult(result);
            };

            return this.HandleTaskAsync(Url + "/buffer", GetBufferParameters(bufferParameters), cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private Dictionary<string, string> GetBufferParameters(BufferParameters bp)
        {
            Dictionary<string, string> contentDict = new Dictionary<string, string>();
            contentDict.Add("inSR", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(bp.Features));
            // The output reference uses the same rule as projection: a bare WKID only when WKID >
            // 0 and VcsWKID < 1, otherwise JSON. "outSR" is added only when one was given, so the
            // server decides the output reference when it is absent.
            if (bp.OutSpatialReference != null) contentDict.Add("outSR", (bp.OutSpatialReference.WKID > 0 && bp.OutSpatialReference.VcsWKID < 1) ? bp.OutSpatialReference.WKID.ToString() : bp.OutSpatialReference.ToJson());
            // The buffer reference is encoded by the same WKID-or-JSON rule and is left out when
            // null.
            if (bp.BufferSpatialReference != null) contentDict.Add("bufferSR", (bp.BufferSpatialReference.WKID > 0 && bp.BufferSpatialReference.VcsWKID < 1) ? bp.BufferSpatialReference.WKID.ToString() : bp.BufferSpatialReference.ToJson());
            // Join() is an extension from ESRI.ArcGIS.Client.Utils that flattens the distances
            // into one request value.
            contentDict.Add("distances", (bp.Distances.Join()));

            // The unit is sent as its integer enum value and is omitted when null.
            if (bp.Unit != null) contentDict.Add("unit", ((int)bp.Unit.Value).ToString());

            // unionResults is sent only when true, so it takes the server default otherwise.
            if (bp.UnionResults)
            {
                contentDict.Add("unionResults", "true");
            }

            // geodesic is always sent, as "true" or "false".
            contentDict.Add("geodesic", bp.Geodesic ? "true" : "false");

            GeometryType graphicGeometryType;
            // The serialised geometry type is not needed, because buffer output is always parsed
            // as Polygon.
            contentDict.Add("geometries", ArcGISJsonWriter.GraphicsToJson(bp.Features, AutoNormalize, out graphicGeometryType));

            return contentDict;
        }

        private void OnBufferCompleted(GraphicsEventArgs args)
        {
            EventHandler<GraphicsEventArgs> handler = BufferCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the Buffer task is completed succesfully.
        /// </summary>
        public event EventHandler<GraphicsEventArgs> BufferCompleted;

        /// <summary>
        /// Gets the last result from the LabelPoints task.
        /// </summary>
        public IList<Graphic> LabelPointsLastResult
        {
            get { return labelPointsLastResult; }
            private set
            {
                labelPointsLastResult = value;
                OnPropertyChanged("LabelPointsLastResult");
            }
        }

        /// <summary>
        /// The LabelPoints operation is performed on a geometry service resource. 
        /// The operation calculates an interior point for each polygon specified in the input array.
        /// </summary>
        /// <param name="graphics">The array of polygons.</param>
        /// <returns>An array of points determined to fall within each polygon[?].</returns>
        public IList<Graphic> LabelPoints(IList<Graphic> graphics)
        {
            if (graphics == null)
                throw new ArgumentNullException("graphics", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The first graphic's reference is used for the output points, so the list must hold
            // at least one graphic that has a geometry.
            LabelPointsLastResult = ArcGISJsonReader.GeometryServiceJsonToGraphics(Request(Url + "/labelPoints", GetLabelPointsParameters(graphics), false), GeometryType.Point, graphics[0].Geometry.SpatialReference);

            return LabelPointsLastResult;
        }

        /// <summary>
        /// The LabelPoints operation is performed on a geometry service resource asynchronously. 
        /// The operation calculates an interior point for each polygon specified in the input array.
        /// </summary>
        /// <param name="graphics">The array of polygons.</param>
        public void LabelPointsAsync(IList<Graphic> graphics)
        {
            LabelPointsAsync(graphics, null);
        }

        /// <summary>
        /// The LabelPoints operation is performed on a geometry service resource asynchronously. 
        /// The operation calculates an interior point for each polygon specified in the input array.
        /// </summary>
        /// <param name="graphics">The array of polygons.</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void LabelPointsAsync(IList<Graphic> graphics, object userToken)
        {
            Action<Task<LabelPointsResult>> continuation = delegate(Task<LabelPointsResult> t)
            {
                // A fault clears LabelPointsLastResult and raises no event.
                if (t.IsFaulted)
                {
                    LabelPointsLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    LabelPointsLastResult = t.Result.Results;

                    GraphicsEventArgs args = new GraphicsEventArgs(LabelPointsLastResult, userToken);

                    OnLabelPointsCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.LabelPointsTaskAsync(graphics, ct), null, continuation, userToken);
        }

        /// <summary>
        /// The LabelPoints operation is performed on a geometry service resource. 
        /// The operation calculates an interior point for each polygon specified in the input array.
        /// </summary>
        /// <param name="graphics">The array of polygons.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<LabelPointsResult> LabelPointsTaskAsync(IList<Graphic> graphics)
        {
            return LabelPointsTaskAsync(graphics, CancellationToken.None);
        }

        /// <summary>
        /// The LabelPoints operation is performed on a geometry service resource. 
        /// The operation calculates an interior point for each polygon specified in the input array.
        /// </summary>
        /// <param name="graphics">The array of polygons.</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<LabelPointsResult> LabelPointsTaskAsync(IList<Graphic> graphics, CancellationToken cancellationToken)
        {
            VerifyOnDispatcherThread();

            if (graphics == null)
                throw new ArgumentNullException("graphics", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The first graphic's reference is captured up front for the parse delegate. It is
            // null for an empty list or a first graphic with no geometry.
            var sr = graphics.Count > 0 && graphics[0].Geometry != null ? graphics[0].Geometry.SpatialReference : null;

            // A context is installed when missing so that FromCurrentSynchronizationContext
            // further down does not throw.
            var sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Func<string, LabelPointsResult> myFunc = delegate(string stringResult)
            {
                IList<Graphic> result = ArcGISJsonReader.GeometryServiceJsonToGraphics(stringResult, GeometryType.Point, sr);
                return new LabelPointsResult(result);
            };

            return this.HandleTaskAsync(Url + "/labelPoints", GetLabelPointsParameters(graphics), cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());
        }


        private Dictionary<string, string> GetLabelPointsParameters(IList<Graphic> graphics)
        {
            Dictionary<string, string> content = new Dictionary<string, string>();
            List<Geometry.Geometry> polygons = new List<Geometry.Geometry>();

            // Only polygons are sent, and other geometries are dropped. Since the points come back
            // in polygon order, indexes match the input list only when every input is a polygon.
            foreach (Graphic g in graphics)
            {
                if (g.Geometry is Polygon)
                {
                    polygons.Add(g.Geometry);
                }
            }

            content.Add("sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(graphics));
            content.Add("polygons", ArcGISJsonWriter.PolygonsToRingArrayJson(polygons, false)); 

            return content;
        }

        private void OnLabelPointsCompleted(GraphicsEventArgs args)
        {
            EventHandler<GraphicsEventArgs> handler = LabelPointsCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the LabelPoints task is sucessful.
        /// </summary>
        public event EventHandler<GraphicsEventArgs> LabelPointsCompleted;

        /// <summary>
        /// Gets the result of the latest relation operation.
        /// </summary>
        public IList<GeometryRelationPair> RelationLastResult
        {
            get { return relationLastResult; }
            private set
            {
                relationLastResult = value;
                OnPropertyChanged("RelationLastResult");
            }
        }

        /// <summary>
        /// Checks for spatial relationships between input pairs (as defined by a relation) of graphics. The operation specifies whether they are:
        ///    1. intersecting
        ///    2. touching
        ///    3. crossing
        ///    4. overlapping
        ///    5. within the distance of each other
        /// </summary>
        /// <param name="graphics1">The array of input geometries with which graphics2 will be checked for the specified spatial relationship</param>
        /// <param name="graphics2">The array of input geometries to compare against graphics1.</param>
        /// <param name="spatialRelationship">The type of spatial relationship</param>
        /// <param name="comparisonString">Defines the spatial relationship comparison on the server using the Dimensionally Extended 9-Intersection Method (DE-9IM).</param>
        /// <returns>Array of GeometryRelationPairs that result from the check for spatial relationship</returns>
        public IList<GeometryRelationPair> Relation(IList<Graphic> graphics1, IList<Graphic> graphics2, GeometryRelation spatialRelationship, string comparisonString)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
            // Both lists must be non-null and non-empty. Null throws ArgumentNullException and
            // empty throws ArgumentException.
            if (graphics1 == null)
                throw new ArgumentNullException("graphics1", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (graphics1.Count == 0)
                throw new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty, "graphics1");
            if (graphics2 == null)
                throw new ArgumentNullException("graphics2", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (graphics2.Count == 0)
                throw new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty, "graphics2");
            //The comparisonString is only required when spatialRelationship is esriGeometryRelationRelation.
            if (spatialRelationship == GeometryRelation.esriGeometryRelationRelation && string.IsNullOrEmpty(comparisonString))
            {
                throw new ArgumentException(Properties.Resources.RelationTask_RelationComparisonFailed);
            }
            RelationLastResult = ArcGISJsonReader.GeometryServiceJsonToRelations(Request(Url + "/relation", GetRelationParameters(graphics1, graphics2, spatialRelationship, comparisonString), false));

            return RelationLastResult;
        }

        /// <summary>
        /// Checks for spatial relationships between input pairs (as defined by a relation) of graphics. The operation specifies whether they are:
        ///    1. intersecting
        ///    2. touching
        ///    3. crossing
        ///    4. overlapping
        ///    5. within the distance of each other
        /// asynchronously.
        /// </summary>
        /// <param name="graphics1">The array of input geometries with which graphics2 will be checked for the specified spatial relationship</param>
        /// <param name="graphics2">The array of input geometries to compare against graphics1.</param>
        /// <param name="spatialRelationship">The type of spatial relationship</param>
        /// <param name="comparisonString">Defines the spatial relationship comparison on the server using the Dimensionally Extended 9-Intersection Method (DE-9IM).</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void RelationAsync(IList<Graphic> graphics1, IList<Graphic> graphics2, GeometryRelation spatialRelationship, string comparisonString, object userToken = null)
        {
            Action<Task<RelationResult>> continuation = delegate(Task<RelationResult> t)
            {
                if (t.IsFaulted)
                {
                    RelationLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    RelationLastResult = t.Result.Results;

                    // The event gets t.Result.Results directly, which is the same list that was
                    // just stored as RelationLastResult.
                    RelationEventArgs args = new RelationEventArgs(t.Result.Results, userToken);

                    OnRelationCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.RelationTaskAsync(graphics1, graphics2, spatialRelationship, comparisonString, ct), null, continuation, userToken);
        }

        /// <summary>
        /// Checks for spatial relationships between input pairs (as defined by a relation) of graphics. The operation specifies whether they are:
        ///    1. intersecting
        ///    2. touching
        ///    3. crossing
        ///    4. overlapping
        ///    5. within the distance of each other
        /// asynchronously.
        /// </summary>
        /// <param name="graphics1">The array of input geometries with which graphics2 will be checked for the specified spatial relationship</param>
        /// <param name="graphics2">The array of input geometries to compare against graphics1.</param>
        /// <param name="spatialRelationship">The type of spatial relationship</param>
        /// <param name="comparisonString">Defines the spatial relationship comparison on the server using the Dimensionally Extended 9-Intersection Method (DE-9IM).</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<RelationResult> RelationTaskAsync(IList<Graphic> graphics1, IList<Graphic> graphics2, GeometryRelation spatialRelationship, string comparisonString)
        {
            return RelationTaskAsync(graphics1, graphics2, spatialRelationship, comparisonString, CancellationToken.None);
        }

        /// <summary>
        /// Checks for spatial relationships between input pairs (as defined by a relation) of graphics. The operation specifies whether they are:
        ///    1. intersecting
        ///    2. touching
        ///    3. crossing
        ///    4. overlapping
        ///    5. within the distance of each other
        /// asynchronously.
        /// </summary>
        /// <param name="graphics1">The array of input geometries with which graphics2 will be checked for the specified spatial relationship</param>
        /// <param name="graphics2">The array of input geometries to compare against graphics1.</param>
        /// <param name="spatialRelationship">The type of spatial relationship</param>
        /// <param name="comparisonString">Defines the spatial relationship comparison on the server using the Dimensionally Extended 9-Intersection Method (DE-9IM).</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<RelationResult> RelationTaskAsync(IList<Graphic> graphics1, IList<Graphic> graphics2, GeometryRelation spatialRelationship, string comparisonString, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
            if (graphics1 == null)
                throw new ArgumentNullException("graphics1", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (graphics1.Count == 0)
                throw new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty, "graphics1");
            if (graphics2 == null)
                throw new ArgumentNullException("graphics2", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (graphics2.Count == 0)
                throw new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty, "graphics2");
            //The comparisonString is only required when spatialRelationship is esriGeometryRelationRelation.
            if (spatialRelationship == GeometryRelation.esriGeometryRelationRelation && string.IsNullOrEmpty(comparisonString))
            {
                throw new ArgumentException(Properties.Resources.RelationTask_RelationComparisonFailed);
            }

            Func<string, RelationResult> myFunc = delegate(string stringResult)
            {
                List<GeometryRelationPair> result = ArcGISJsonReader.GeometryServiceJsonToRelations(stringResult);
                return new RelationResult(result);
            };

            // No scheduler is passed here, unlike most Task overloads in this class. Parsing runs
            // on HandleTaskAsync's default scheduler, and there is no dispatcher check.
            return this.HandleTaskAsync<RelationResult>(Url + "/relation", GetRelationParameters(graphics1, graphics2, spatialRelationship, comparisonString), cancellationToken, myFunc);
        }

        private Dictionary<string, string> GetRelationParameters(IList<Graphic> graphics1, IList<Graphic> graphics2, GeometryRelation gr, string comparisonString)
        {
            Dictionary<string, string> content = new Dictionary<string, string>();
            // "sr" comes from graphics1 only, so graphics2 is assumed to share that reference.
            content.Add("sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(graphics1));
            // The relation is sent by its enum member name, so the GeometryRelation names must
            // match the server's relation strings.
            content.Add("relation", Enum.GetName(typeof(GeometryRelation), gr));
            // relationParam is sent only when a comparison string is given, even for relation
            // types that do not use it.
            if (!string.IsNullOrEmpty(comparisonString))
            {
                content.Add("relationParam", comparisonString);
            }

            GeometryType geometryType;
            // Both lists are serialised with the same AutoNormalize setting, and the geometry
            // types reported for them are ignored.
            content.Add("geometries1", ArcGISJsonWriter.GraphicsToJson(graphics1, AutoNormalize, out geometryType));
            content.Add("geometries2", ArcGISJsonWriter.GraphicsToJson(graphics2, AutoNormalize, out geometryType));

            return content;
        }

        private void OnRelationCompleted(RelationEventArgs args)
        {
            EventHandler<RelationEventArgs> handler = RelationCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the Relation task is completed succesfully.
        /// </summary>
        public event EventHandler<RelationEventArgs> RelationCompleted;

        /// <summary>
        /// Gets the last result from the AutoComplete task.
        /// </summary>
        public IList<Graphic> AutoCompleteLastResult
        {
            get { return autoCompleteLastResult; }
            private set
            {
                autoCompleteLastResult = value;
                OnPropertyChanged("AutoCompleteLastResult");
            }
        }

        /// <summary>
        /// The AutoComplete operation is performed on a geometry service resource. 
        /// This operation simplifies the process of constructing new polygons that are adjacent to other polygons. 
        /// It constructs polygons that fill in the gaps between existing polygons and a set of polylines.
        /// </summary>
        /// <param name="polygons">Graphics that contains list of polygons. Polygons are not required to be contiguous.</param>
        /// <param name="polylines">Graphics that contains list of polylines</param>
        /// <returns>List of output polygons(all should be in the same spatial reference)</returns>
        public IList<Graphic> AutoComplete(IList<Graphic> polygons, IList<Graphic> polylines)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            GeometryType graphicGeometryType;
            // polygons[0] is read only after GetAutoCompleteParameter has run, because the
            // arguments are evaluated first and that method throws for a null or empty list.
            AutoCompleteLastResult = ArcGISJsonReader.GeometryServiceJsonToGraphics(Request(Url + "/autoComplete",
                GetAutoCompleteParameter(polygons, polylines, out graphicGeometryType), false), GeometryType.Polygon, polygons[0].Geometry.SpatialReference);
            return AutoCompleteLastResult;
        }

        /// <summary>
        /// The AutoComplete operation is performed on a geometry service resource. 
        /// This operation simplifies the process of constructing new polygons that are adjacent to other polygons. 
        /// It constructs polygons that fill in the gaps between existing polygons and a set of polylines asynchronously.
        /// </summary>
        /// <param name="polygons">Graphics that contains list of polygons. Polygons are not required to be contiguous.</param>
        /// <param name="polylines">Graphics that contains list of polylines</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void AutoCompleteAsync(IList<Graphic> polygons, IList<Graphic> polylines, object userToken = null)
        {
            Action<Task<AutoCompleteResult>> continuation = delegate(Task<AutoCompleteResult> t)
            {
                // A fault clears AutoCompleteLastResult and raises no event.
                if (t.IsFaulted)
                {
                    AutoCompleteLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    AutoCompleteLastResult = t.Result.Results;

                    GraphicsEventArgs args = new GraphicsEventArgs(AutoCompleteLastResult, userToken);

                    OnAutoCompleteCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.AutoCompleteTaskAsync(polygons, polylines, ct), null, continuation, userToken);
        }

        /// <summary>
        /// The AutoComplete operation is performed on a geometry service resource. 
        /// This operation simplifies the process of constructing new polygons that are adjacent to other polygons. 
        /// It constructs polygons that fill in the gaps between existing polygons and a set of polylines asynchronously.
        /// </summary>
        /// <param name="polygons">Graphics that contains list of polygons. Polygons are not required to be contiguous.</param>
        /// <param name="polylines">Graphics that contains list of polylines</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<AutoCompleteResult> AutoCompleteTaskAsync(IList<Graphic> polygons, IList<Graphic> polylines)
        {
            return AutoCompleteTaskAsync(polygons, polylines, CancellationToken.None);
        }

        /// <summary>
        /// The AutoComplete operation is performed on a geometry service resource. 
        /// This operation simplifies the process of constructing new polygons that are adjacent to other polygons. 
        /// It constructs polygons that fill in the gaps between existing polygons and a set of polylines asynchronously.
        /// </summary>
        /// <param name="polygons">Graphics that contains list of polygons. Polygons are not required to be contiguous.</param>
        /// <param name="polylines">Graphics that contains list of polylines</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<AutoCompleteResult> AutoCompleteTaskAsync(IList<Graphic> polygons, IList<Graphic> polylines, CancellationToken cancellationToken)
        {
            VerifyOnDispatcherThread();

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The reference is captured before the parameter checks, so this guards against null
            // and empty input itself. The ArgumentNullException for those cases comes later, from
            // GetAutoCompleteParameter.
            var sr = polygons != null && polygons.Count > 0 && polygons[0].Geometry != null ? polygons[0].Geometry.SpatialReference : null;

            GeometryType graphicGeometryType;

            // A fallback context is installed here so that FromCurrentSynchronizationContext
            // further down can capture a scheduler.
            var sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Func<string, AutoCompleteResult> myFunc = delegate(string stringResult)
            {
                IList<Graphic> result = ArcGISJsonReader.GeometryServiceJsonToGraphics(stringResult, GeometryType.Polygon, sr);
                return new AutoCompleteResult(result);
            };

            return this.HandleTaskAsync(Url + "/autoComplete", GetAutoCompleteParameter(polygons, polylines, out graphicGeometryType), cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private Dictionary<string, string> GetAutoCompleteParameter(IList<Graphic> polygons, IList<Graphic> polylines, out GeometryType geomType)
        {
            // Both inputs must be non-empty. Empty lists throw ArgumentNullException, not
            // ArgumentException.
            if (polygons == null || polygons.Count == 0)
                throw new ArgumentNullException("polygons", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (polylines == null || polylines.Count == 0)
                throw new ArgumentNullException("polylines", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            GeometryType outGeomType;

            // geomType comes from the polygon serialisation; the polyline type goes into a local
            // and is discarded.
            return new Dictionary<string, string>
            {
                { "sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(polygons) },
                { "polygons", ArcGISJsonWriter.PolygonsToRingArrayJson(AsIEnumerable(polygons), AutoNormalize, out geomType) },
                { "polylines", ArcGISJsonWriter.PolylinesToPathArrayJson(AsIEnumerable(polylines), AutoNormalize, out outGeomType) }
            };
        }

        /// <summary>
        /// Converts IList of Graphics to IEnumerable of Graphics
        /// </summary>
        /// <param name="geoms"><see cref="IList">IList</see> of <see cref="Graphic">Graphics</see></param>
        /// <returns><see cref="IEnumerable">IEnumerable</see> list of <see cref="Graphic">Graphics</see></returns>
        private static IEnumerable<Graphic> AsIEnumerable(IList<Graphic> geoms)
        {
            // Wraps the list in a lazy iterator, so the writer sees a plain IEnumerable and not
            // the list itself.
            foreach (Graphic g in geoms)
                yield return g;
        }

        /// <summary>
        /// Occurs when the AutoComplete task is completed succesfully.
        /// </summary>
        public event EventHandler<GraphicsEventArgs> AutoCompleteCompleted;

        private void OnAutoCompleteCompleted(GraphicsEventArgs args)
        {
            EventHandler<GraphicsEventArgs> handler = AutoCompleteCompleted;
            if (handler != null) handler(this, args);
        }

        private IList<Graphic> autoCompleteLastResult;

        /// <summary>
        /// Gets the last result from the ConvexHull task.
        /// </summary>
        public Geometry.Geometry ConvexHullLastResult
        {
            get { return convexHullLastResult; }
            private set
            {
                convexHullLastResult = value;
                OnPropertyChanged("ConvexHullLastResult");
            }
        }

        /// <summary>
        /// Returns the convex hull of the input graphics.
        /// The convex hull is the set of smallest area convex polygon that contains all of the points in the input.
        /// </summary>
        /// <param name="graphics">The input geometries to be used to create the convex hull.</param>
        /// <returns><see cref="Geometry"></see> result</returns>
        public Geometry.Geometry ConvexHull(IList<Graphic> graphics)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
            // The convex hull response is one geometry, not an array, so it is read with
            // JsonToGeometry rather than the graphics reader.
            var js = new JavaScriptSerializer();
            var resultDict = js.DeserializeObject(Request(Url + "/convexHull", GetConvexHullParameter(graphics), false)) as IDictionary<string, object>;

            // GetConvexHullParameter has already thrown for a null or empty list during the
            // Request call, so graphics[0] exists here. Its Geometry must still be non-null.
            ConvexHullLastResult = ArcGISJsonReader.JsonToGeometry(resultDict, graphics[0].Geometry.SpatialReference);

            return ConvexHullLastResult;
        }
       
        /// <summary>
        ///Returns the convex hull of the input graphics asynchronously.
        /// The convex hull is the set of smallest area convex polygon that contains all of the points in the input.
        /// </summary>
        /// <param name="graphics">The input geometries to be used to create the convex hull.</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void ConvexHullAsync(IList<Graphic> graphics, object userToken = null)
        {
            Action<Task<ConvexHullResult>> continuation = delegate(Task<ConvexHullResult> t)
            {
                // A fault clears ConvexHullLastResult and raises no event.
                if (t.IsFaulted)
                {
                    ConvexHullLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    // The convex hull result exposes a single Result rather than Results.
                    ConvexHullLastResult = t.Result.Result;

                    GeometryEventArgs args = new GeometryEventArgs(ConvexHullLastResult, userToken);

                    OnConvexHullCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.ConvexHullTaskAsync(graphics, ct), null, continuation, userToken);
        }


        /// <summary>
        /// Returns the convex hull of the input graphics.
        /// The convex hull is the set of smallest area convex polygon that contains all of the points in the input.
        /// </summary>
        /// <param name="graphics">The input geometries to be used to create the convex hull.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<ConvexHullResult> ConvexHullTaskAsync(IList<Graphic> graphics)
        {
            return ConvexHullTaskAsync(graphics, CancellationToken.None);
        }

        /// <summary>
        /// Returns the convex hull of the input graphics.
        /// The convex hull is the set of smallest area convex polygon that contains all of the points in the input.
        /// </summary>
        /// <param name="graphics">The input geometries to be used to create the convex hull.</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<ConvexHullResult> ConvexHullTaskAsync(IList<Graphic> graphics, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The reference is captured with its own null and empty guards, because the argument
            // check runs later, in GetConvexHullParameter.
            var sr = graphics != null && graphics.Count > 0 && graphics[0].Geometry != null ? graphics[0].Geometry.SpatialReference : null;

            // A fallback context is installed before the scheduler is captured further down;
            // without it FromCurrentSynchronizationContext throws on threads that have no context.
            var sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Func<string, ConvexHullResult> myFunc = delegate(string stringResult)
            {
                var js = new JavaScriptSerializer();
                var resultDict = js.DeserializeObject(stringResult) as IDictionary<string, object>;
                Geometry.Geometry outGeometry = ArcGISJsonReader.JsonToGeometry(resultDict, sr);
                return new ConvexHullResult(outGeometry);
            };

            return this.HandleTaskAsync(Url + "/convexHull", GetConvexHullParameter(graphics), cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private Dictionary<string, string> GetConvexHullParameter(IList<Graphic> graphics)
        {
            // Null and empty both throw ArgumentNullException. The request cannot be built with
            // zero inputs.
            if (graphics == null || graphics.Count == 0)
                throw new ArgumentNullException("graphics", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            GeometryType graphicGeometryType;
            return new Dictionary<string, string>
                       {
                           { "sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(graphics) },
                           { "geometries", ArcGISJsonWriter.GraphicsToJson(graphics, AutoNormalize, out graphicGeometryType) }
                       };
        }

        private void OnConvexHullCompleted(GeometryEventArgs args)
        {
            EventHandler<GeometryEventArgs> handler = ConvexHullCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the ConvexHull task is completed successfully.
        /// </summary>
        public event EventHandler<GeometryEventArgs> ConvexHullCompleted;

        private Geometry.Geometry convexHullLastResult;

        /// <summary>
        /// Gets the last result from the Cut task.
        /// <para>Some information regarding the cut: - The client is responsible for breaking this down but the server will cut
        /// every polyline with itself.  If a polyline doubles back on itself, as you can do in Workstation ArcEditor, it
        /// will cut that chunk too.  The client’s responsibility is to split that into two Sketches, run the cut
        /// getSketchCutter with each, then remerge those results.</para>
        /// </summary>
        public IList<Graphic> CutLastResult
        {
            get { return cutLastResult; }
            private set
            {
                cutLastResult = value;
                OnPropertyChanged("CutLastResult");
            }
        }

        /// <summary>
        /// The target features are split where they cross the cutter. A maximum of one cut per target feature is allowed.
        /// <para>Some information regarding the cut: - The client is responsible for breaking this down but the server will cut
        /// every polyline with itself.  If a polyline doubles back on itself, as you can do in Workstation ArcEditor, it
        /// will cut that chunk too.  The client’s responsibility is to split that into two Sketches, run the cut
        /// getSketchCutter with each, then remerge those results.</para>
        /// </summary>
        /// <param name="target">Input graphics that will be cut. Accepted geometry types are polygon and polyline. </param>
        /// <param name="cutter">A single polyline that determines how the target features will be cut.</param>
        /// <param name="CutIndexes">An Array of integer values that indicate what the original index of each new feature is.</param>
        public IList<Graphic> Cut(IList<Graphic> target, Polyline cutter, out int[] CutIndexes)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
            // GetCutParameter runs as an argument of Request, before target[0] is read, so an
            // empty target fails with ArgumentNullException first.
            CutLastResult = ArcGISJsonReader.GeometryServiceJsonToGraphics(Request(Url + "/cut", GetCutParameter(target, cutter), false), null, target[0].Geometry.SpatialReference, out CutIndexes);
            return CutLastResult;

        }

        /// <summary>
        /// The target features are split where they cross the cutter asynchronously. A maximum of one cut per target feature is allowed.
        /// <para>Some information regarding the cut: - The client is responsible for breaking this down but the server will cut
        /// every polyline with itself.  If a polyline doubles back on itself, as you can do in Workstation ArcEditor, it
        /// will cut that chunk too.  The client’s responsibility is to split that into two Sketches, run the cut
        /// getSketchCutter with each, then remerge those results.</para>
        /// </summary>
        /// <param name="target">Input graphics that will be cut. Accepted geometry types are polygon and polyline. </param>
        /// <param name="cutter">A single polyline that determines how the target features will be cut.</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param> 
        public void CutAsync(IList<Graphic> target, Polyline cutter, object userToken = null)
        {
            
            Action<Task<CutResult>> continuation = delegate(Task<CutResult> t)
            {
                // A fault clears CutLastResult and raises no CutCompleted event.
                if (t.IsFaulted)
                {
                    CutLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    CutLastResult = t.Result.Results;

                    // The cut indexes are passed with the event, so handlers can map each piece
                    // back to its target.
                    CutEventArgs args = new CutEventArgs(CutLastResult, userToken, t.Result.CutIndexes);

                    OnCutCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.CutTaskAsync(target, cutter, ct), null, continuation, userToken);
        }

        /// <summary>
        /// The target features are split where they cross the cutter asynchronously. A maximum of one cut per target feature is allowed.
        /// <para>Some information regarding the cut: - The client is responsible for breaking this down but the server will cut
        /// every polyline with itself.  If a polyline doubles back on itself, as you can do in Workstation ArcEditor, it
        /// will cut that chunk too.  The client’s responsibility is to split that into two Sketches, run the cut
        /// getSketchCutter with each, then remerge those results.</para>
        /// </summary>
        /// <param name="target">Input graphics that will be cut. Accepted geometry types are polygon and polyline. </param>
        /// <param name="cutter">A single polyline that determines how the target features will be cut.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<CutResult> CutTaskAsync(IList<Graphic> target, Polyline cutter)
        {
            return CutTaskAsync(target, cutter, CancellationToken.None);
        }

        /// <summary>
        /// The target features are split where they cross the cutter asynchronously. A maximum of one cut per target feature is allowed.
        /// <para>Some information regarding the cut: - The client is responsible for breaking this down but the server will cut
        /// every polyline with itself.  If a polyline doubles back on itself, as you can do in Workstation ArcEditor, it
        /// will cut that chunk too.  The client’s responsibility is to split that into two Sketches, run the cut
        /// getSketchCutter with each, then remerge those results.</para>
        /// </summary>
        /// <param name="target">Input graphics that will be cut. Accepted geometry types are polygon and polyline. </param>
        /// <param name="cutter">A single polyline that determines how the target features will be cut.</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<CutResult> CutTaskAsync(IList<Graphic> target, Polyline cutter, CancellationToken cancellationToken)
        {
            VerifyOnDispatcherThread();

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The reference is taken from the first target before GetCutParameter validates
            // target, so null and empty targets are guarded here as well.
            var sr = target != null && target.Count > 0 && target[0].Geometry != null ? target[0].Geometry.SpatialReference : null;

            // A fallback context is installed here so that the scheduler capture further down does
            // not throw.
            var sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Func<string, CutResult> myFunc = delegate(string stringResult)
            {
                int[] outcutIndexes;
                // A null geometry type lets the reader take the type from the response, since cut
                // targets may be polygons or polylines. CutIndexes gives, for each output piece,
                // the index of the target it came from.
                IList<Graphic> result = ArcGISJsonReader.GeometryServiceJsonToGraphics(stringResult, null, sr, out outcutIndexes);
                return new CutResult(result, outcutIndexes);
            };

            return this.HandleTaskAsync(Url + "/cut", GetCutParameter(target, cutter), cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());

        }


        /// <summary>
        ///The target features are split where they cross the cutter. A maximum of one cut per target feature is allowed.
        /// </summary>
        private Dictionary<string, string> GetCutParameter(IList<Graphic> target, Polyline cutter)
        {
            if (target == null || target.Count == 0)
                throw new ArgumentNullException("target", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (cutter == null)
                throw new ArgumentNullException("cutter", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            GeometryType graphicGeometryType;
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add("sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(target));
            // Targets are serialised with AutoNormalize, so targets and cutter are normalised
            // under the same flag.
            ret.Add("target", ArcGISJsonWriter.GraphicsToJson(target, AutoNormalize, out graphicGeometryType));
            // The cutter is normalised only when AutoNormalize is on and it has a reference; a
            // cutter with no reference is sent as is. The "as Polyline" cast yields null if
            // normalisation returns some other type.
            Polyline normCutter = (AutoNormalize && cutter != null && cutter.SpatialReference != null) ? Geometry.Geometry.NormalizeCentralMeridian(cutter) as Polyline : cutter;
            ret.Add("cutter", ArcGISJsonWriter.PolylineToJson(normCutter, false));

            return ret;
        }

        private void OnCutCompleted(CutEventArgs args)
        {
            EventHandler<CutEventArgs> handler = CutCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the Cut is completed successfully.
        /// </summary>
        public event EventHandler<CutEventArgs> CutCompleted;

        private IList<Graphic> cutLastResult;

        /// <summary>
        /// Gets the last result from the Densify task.
        /// </summary>
        public IList<Graphic> DensifyLastResult
        {
            get { return densifyLastResult; }
            private set
            {
                densifyLastResult = value;
                OnPropertyChanged("DensifyLastResult");
            }
        }

        /// <summary>
        /// Task that densifies geometries by inserting additional vertices along the lines and curves at a specified maximum distance. 
        /// This operation is useful to convert geodesic geometries into local planar geometries for displaying or buffering on a projected coordinate system.    
        /// </summary>
        /// <param name="graphics">The array of geometries to be densified.</param>
        /// <param name="parameters">Densify parameters. A easy starter can be taken from <see cref="LengthParameters">LengthParameters</see> </param>
        /// <returns>The densified geometries.</returns>
        public IList<Graphic> Densify(IList<Graphic> graphics, DensifyParameters parameters)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
            // GetDensifyParameter rejects a null or empty list before graphics[0] is read.
            DensifyLastResult = ArcGISJsonReader.GeometryServiceJsonToGraphics(Request(Url + "/densify", GetDensifyParameter(graphics, parameters), false), null, graphics[0].Geometry.SpatialReference);
            return DensifyLastResult;
        }

        /// <summary>
        /// Task that densifies geometries by inserting additional vertices along the lines and curves at a specified maximum distance asynchronously.  
        /// This operation is useful to convert geodesic geometries into local planar geometries for displaying or buffering on a projected coordinate system.    
        /// </summary>
        /// <param name="graphics">The array of geometries to be densified.</param>
        /// <param name="parameters">Densify parameters. A easy starter can be taken from <see cref="LengthParameters">LengthParameters</see> </param>
        /// <param name="userToken">User token to access data in the OpComplete.</param> 
        public void DensifyAsync(IList<Graphic> graphics, DensifyParameters parameters, object userToken = null)
        {

            Action<Task<DensifyResult>> continuation = delegate(Task<DensifyResult> t)
            {
                // A fault clears DensifyLastResult and raises no event.
                if (t.IsFaulted)
                {
                    DensifyLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    DensifyLastResult = t.Result.Results;

                    GraphicsEventArgs args = new GraphicsEventArgs(DensifyLastResult, userToken);

                    OnDensifyCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.DensifyTaskAsync(graphics, parameters, ct), null, continuation, userToken);
        }

        /// <summary>
        /// Task that densifies geometries by inserting additional vertices along the lines and curves at a specified maximum distance asynchronously.
        /// This operation is useful to convert geodesic geometries into local planar geometries for displaying or buffering on a projected coordinate system.    
        /// </summary>
        /// <param name="graphics">The array of geometries to be densified.</param>
        /// <param name="parameters">Densify parameters. A easy starter can be taken from <see cref="LengthParameters">LengthParameters</see> </param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<DensifyResult> DensifyTaskAsync(IList<Graphic> graphics, DensifyParameters parameters)
        {
            return DensifyTaskAsync(graphics, parameters, CancellationToken.None);
        }


        /// <summary>
        /// Task that densifies geometries by inserting additional vertices along the lines and curves at a specified maximum distance asynchronously.
        /// This operation is useful to convert geodesic geometries into local planar geometries for displaying or buffering on a projected coordinate system.    
        /// </summary>
        /// <param name="graphics">The array of geometries to be densified.</param>
        /// <param name="parameters">Densify parameters. A easy starter can be taken from <see cref="LengthParameters">LengthParameters</see> </param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<DensifyResult> DensifyTaskAsync(IList<Graphic> graphics, DensifyParameters parameters, CancellationToken cancellationToken)
        {
            VerifyOnDispatcherThread();

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The reference is guarded against null and empty input because GetDensifyParameter
            // validates the arguments only afterwards.
            var sr = graphics != null && graphics.Count > 0 && graphics[0].Geometry != null ? graphics[0].Geometry.SpatialReference : null;

            // A fallback context is installed so that FromCurrentSynchronizationContext further
            // down has a context to capture.
            var sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Func<string, DensifyResult> myFunc = delegate(string stringResult)
            {
                // A null geometry type lets the reader take the type from the response.
                IList<Graphic> result = ArcGISJsonReader.GeometryServiceJsonToGraphics(stringResult, null, sr);
                return new DensifyResult(result);
            };

            return this.HandleTaskAsync(Url + "/densify", GetDensifyParameter(graphics, parameters), cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());

        }

        /// <summary>
        /// Creates Densify request content
        /// </summary>
        /// <param name="graphics"><see cref="IEnumerable">IEnumerable</see> list of <see cref="Graphic">Graphics</see></param>
        /// <param name="parameters"><see cref="DensifyParameters">DensifyParameters</see></param>
        /// <returns></returns>
        private Dictionary<string, string> GetDensifyParameter(IList<Graphic> graphics, DensifyParameters parameters)
        {
            if (graphics == null || graphics.Count == 0)
                throw new ArgumentNullException("graphics", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (parameters == null)
                throw new ArgumentNullException("parameters", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            // Zero passes this check; only negative lengths are rejected.
            if (parameters.MaxSegmentLength < 0)
                throw new ArgumentOutOfRangeException("DensifyParameters.MaxSegmentLength", Properties.Resources.Generic_NumberCannotBeLessThanZero);

            GeometryType resultGeometryType;
            var ret = new Dictionary<string, string>
            {
                {"geometries", (ArcGISJsonWriter.GraphicsToJson(graphics, AutoNormalize, out resultGeometryType))},
                {"sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(graphics)},
                {
                    "maxSegmentLength",
                    parameters.MaxSegmentLength.ToString(CultureInfo.InvariantCulture)
                }
            };

            // geodesic is sent only when true, and as bool.ToString(), so the value is "True" with
            // a capital T.
            if (parameters.Geodesic)
            {
                ret.Add("geodesic", parameters.Geodesic.ToString());
            }

            if (parameters.LengthUnit != null)
            {
                // The unit is sent as its integer enum value and only when it is set.
                ret.Add("lengthUnit", ((int) parameters.LengthUnit.Value).ToString());
            }

            return ret;

        }

        private void OnDensifyCompleted(GraphicsEventArgs args)
        {
            EventHandler<GraphicsEventArgs> handler = DensifyCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the Densify is completed successfully.
        /// </summary>
        public event EventHandler<GraphicsEventArgs> DensifyCompleted;


        private IList<Graphic> densifyLastResult;

        /// <summary>
        /// Gets the last result from the Difference task.
        /// </summary>
        public IList<Graphic> DifferenceLastResult
        {
            get { return differenceLastResult; }
            private set
            {
                differenceLastResult = value;
                OnPropertyChanged("DifferenceLastResult");
            }
        }

        /// <summary>
        /// Constructs the geometric difference from each Graphic geometry in supplied the graphics parameter and the supplied geometry.
        /// </summary>
        /// <param name="geometries">Input collection of Graphics</param>
        /// <param name="geometry">The geometry to be differenced</param>
        /// <returns></returns>
        public IList<Graphic> Difference(IList<Graphic> geometries, Geometry.Geometry geometry)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
            
            GeometryType geomType;
            // GetDifferenceParameter is evaluated first and fills geomType, so the result is
            // parsed as the same geometry type that was sent.
            DifferenceLastResult = ArcGISJsonReader.GeometryServiceJsonToGraphics(Request(Url + "/difference", GetDifferenceParameter(geometries, geometry, out geomType), false), geomType, geometries[0].Geometry.SpatialReference);
            return DifferenceLastResult;
        }

        /// <summary>
        /// Constructs the geometric difference from each Graphic geometry in supplied the graphics parameter and the supplied geometry asynchronously.
        /// </summary>
        /// <param name="geometries">Input collection of Graphics</param>
        /// <param name="geometry">The geometry to be differenced</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void DifferenceAsync(IList<Graphic> geometries, Geometry.Geometry geometry, object userToken = null)
        {
            Action<Task<DifferenceResult>> continuation = delegate(Task<DifferenceResult> t)
            {
                // A fault clears DifferenceLastResult and raises no event.
                if (t.IsFaulted)
                {
                    DifferenceLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    DifferenceLastResult = t.Result.Results;

                    GraphicsEventArgs args = new GraphicsEventArgs(DifferenceLastResult, userToken);

                    OnDifferenceCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.DifferenceTaskAsync(geometries, geometry, ct), null, continuation, userToken);
        }

        /// <summary>
        /// Constructs the geometric difference from each Graphic geometry in supplied the graphics parameter and the supplied geometry asynchronously.
        /// </summary>
        /// <param name="geometries">Input collection of Graphics</param>
        /// <param name="geometry">The geometry to be differenced</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<DifferenceResult> DifferenceTaskAsync(IList<Graphic> geometries, Geometry.Geometry geometry)
        {
            return DifferenceTaskAsync(geometries, geometry, CancellationToken.None);
        }

        /// <summary>
        /// Constructs the geometric difference from each Graphic geometry in supplied the graphics parameter and the supplied geometry asynchronously.
        /// </summary>
        /// <param name="geometries">Input collection of Graphics</param>
        /// <param name="geometry">The geometry to be differenced</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<DifferenceResult> DifferenceTaskAsync(IList<Graphic> geometries, Geometry.Geometry geometry, CancellationToken cancellationToken)
        {
            VerifyOnDispatcherThread();

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The reference is guarded against null and empty input; GetDifferenceParameter throws
            // for those cases further down.
            var sr = geometries != null && geometries.Count > 0 && geometries[0].Geometry != null ? geometries[0].Geometry.SpatialReference : null;
            GeometryType geomType;

            // A fallback context is installed before the scheduler capture further down.
            SynchronizationContext sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            // Parameters are built after the context is installed. geomType is filled here and
            // captured by the parse delegate further down.
            Dictionary<string, string> content = GetDifferenceParameter(geometries, geometry, out geomType);

            Func<string, DifferenceResult> myFunc = delegate(string stringResult)
            {
                IList<Graphic> result = ArcGISJsonReader.GeometryServiceJsonToGraphics(stringResult, geomType, sr);
                return new DifferenceResult(result);
            };

            return this.HandleTaskAsync(Url + "/difference", content, cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Creates the parameters dictionary of the given graphics and geometry
        /// </summary>
        /// <param name="geometries">Input collection of Graphics</param>
        /// <param name="geometry">The geometry to be differenced</param>
        /// <param name="geomType">The <see cref="GeometryType">GeometryType</see></param>
        /// <returns>The <see cref="Dictionary">Dictionary</see> created</returns>
        private Dictionary<string, string> GetDifferenceParameter(IList<Graphic> geometries, Geometry.Geometry geometry, out GeometryType geomType)
        {
            if (geometries == null || geometries.Count == 0)
                throw new ArgumentNullException("geometries", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (geometry == null)
                throw new ArgumentNullException("geometry", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            var ret = new Dictionary<string, string>();
            ret.Add("sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(geometries));
            ret.Add("geometries", ArcGISJsonWriter.GraphicsToJson(geometries, AutoNormalize, out geomType));
            // The single geometry is normalised only when AutoNormalize is on and it has a
            // reference. The inputs are normalised by GraphicsToJson under the same flag.
            var normGeom = (AutoNormalize && geometry != null && geometry.SpatialReference != null) ? Geometry.Geometry.NormalizeCentralMeridian(geometry) : geometry;
            ret.Add("geometry", ArcGISJsonWriter.GeometryToJson(normGeom, true, false));
            return ret;
        }


        private void OnDifferenceCompleted(GraphicsEventArgs args)
        {
            EventHandler<GraphicsEventArgs> handler = DifferenceCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the Difference is completed successfully.
        /// </summary>
        public event EventHandler<GraphicsEventArgs> DifferenceCompleted;


        private IList<Graphic> differenceLastResult;

        /// <summary>
        /// Gets the last result from the Distance task.
        /// </summary>
        public double DistanceLastResult
        {
            get { return distanceLastResult; }
            private set
            {
                distanceLastResult = value;
                OnPropertyChanged("DistanceLastResult");
            }
        }

        /// <summary>
        /// Determines the 2D Euclidean distance between two geometries.
        /// </summary>
        /// <param name="geometry1">Geometry from which the distance is to be measured.</param>
        /// <param name="geometry2">Geometry to which the distance is to be measured.</param>
        /// <param name="parameters">Set of optional <see cref="DistanceParameters">DistanceParameters</see> parameters.</param>
        /// <returns></returns>
        public double Distance(Geometry.Geometry geometry1, Geometry.Geometry geometry2, DistanceParameters parameters)
        {
            if (geometry1 == null)
                throw new ArgumentNullException("geometry1", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (geometry2 == null)
                throw new ArgumentNullException("geometry2", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (geometry1.SpatialReference == null)
                throw new ArgumentNullException("geometry1.SpatialReference", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
            
            // The synchronous call returns -1 when the response has no distance, while a faulted
            // event-based call stores NaN.
            DistanceLastResult = deserializeDistance(Request(Url + "/distance", GetDistanceParameters(geometry1, geometry2, parameters), false));
            
            return DistanceLastResult;
        }

        /// <summary>
        /// Determines the 2D Euclidean distance between two geometries asynchronously.
        /// </summary>
        /// <param name="geometry1">Geometry from which the distance is to be measured.</param>
        /// <param name="geometry2">Geometry to which the distance is to be measured.</param>
        /// <param name="parameters">Set of optional <see cref="DistanceParameters">DistanceParameters</see> parameters.</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void DistanceAsync(Geometry.Geometry geometry1, Geometry.Geometry geometry2, DistanceParameters parameters, object userToken = null)
        {
            Action<Task<DistanceResult>> continuation = delegate(Task<DistanceResult> t)
            {
                if (t.IsFaulted)
                {
                    // A fault sets the distance to NaN, because the double property cannot hold
                    // null.
                    DistanceLastResult = Double.NaN;
                    return;
                }
                if (t.Result != null)
                {
                    DistanceLastResult = t.Result.Distance;

                    DistanceEventArgs args = new DistanceEventArgs(DistanceLastResult, userToken);

                    OnDistanceCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.DistanceTaskAsync(geometry1, geometry2, parameters, ct), null, continuation, userToken);
        }

        /// <summary>
        /// Determines the 2D Euclidean distance between two geometries asynchronously.
        /// </summary>
        /// <param name="geometry1">Geometry from which the distance is to be measured.</param>
        /// <param name="geometry2">Geometry to which the distance is to be measured.</param>
        /// <param name="parameters">Set of optional <see cref="DistanceParameters">DistanceParameters</see> parameters.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<DistanceResult> DistanceTaskAsync(Geometry.Geometry geometry1, Geometry.Geometry geometry2, DistanceParameters parameters)
        {
            return DistanceTaskAsync(geometry1, geometry2, parameters, CancellationToken.None);
        }


        /// <summary>
        /// Determines the 2D Euclidean distance between two geometries asynchronously.
        /// </summary>
        /// <param name="geometry1">Geometry from which the distance is to be measured.</param>
        /// <param name="geometry2">Geometry to which the distance is to be measured.</param>
        /// <param name="parameters">Set of optional <see cref="DistanceParameters">DistanceParameters</see> parameters.</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<DistanceResult> DistanceTaskAsync(Geometry.Geometry geometry1, Geometry.Geometry geometry2, DistanceParameters parameters, CancellationToken cancellationToken)
        {
            if (geometry1 == null)
                throw new ArgumentNullException("geometry1", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (geometry2 == null)
                throw new ArgumentNullException("geometry2", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (geometry1.SpatialReference == null)
                throw new ArgumentNullException("geometry1.SpatialReference", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            Func<string, DistanceResult> myFunc = delegate(string stringResult)
            {
                double result = deserializeDistance(stringResult);
                return new DistanceResult(result);
            };

            // No scheduler and no dispatcher check here; parsing runs on HandleTaskAsync's default
            // scheduler.
            return this.HandleTaskAsync(Url + "/distance", GetDistanceParameters(geometry1, geometry2, parameters), cancellationToken, myFunc);
        }

        /// <summary>
        /// Creates the parameters dictionary used in the Distnance operation.
        /// </summary>
        /// <param name="geometry1">Geometry from which the distance is to be measured.</param>
        /// <param name="geometry2">Geometry to which the distance is to be measured.</param>
        /// <param name="parameters">Set of optional <see cref="DistanceParameters">DistanceParameters</see> parameters.</param>
        /// <returns></returns>
        private Dictionary<string, string> GetDistanceParameters(Geometry.Geometry geometry1, Geometry.Geometry geometry2, DistanceParameters parameters)
        {
            var ret = new Dictionary<string, string>();
            // "sr" is taken from geometry1 only. geometry2 is assumed to share that reference, and
            // geometry1's reference is required by the callers.
            IList<Graphic> graphics = new List<Graphic>
            {
                new Graphic {Geometry = geometry1}
            };
            ret.Add("sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(graphics));
            // Geometries are sent without AutoNormalize, unlike most other operations in this
            // class.
            ret.Add("geometry1", Tasks.Utils.JSON.ArcGISJsonWriter.GeometryToJson(geometry1, true));
            ret.Add("geometry2", Tasks.Utils.JSON.ArcGISJsonWriter.GeometryToJson(geometry2, true));

            // Distance parameters are optional. With null, no unit or geodesic flag is sent.
            if (parameters != null)
            {
                if (parameters.DistanceUnit != null)
                {
                    ret.Add("distanceUnit", ((int)parameters.DistanceUnit).ToString());
                }
                if (parameters.Geodesic)
                {
                    // The flag is sent only when true, and as "True" from bool.ToString().
                    ret.Add("geodesic", parameters.Geodesic.ToString());
                }
            }

            return ret;
        }


        private double deserializeDistance(string result)
        {
            // -1 is returned when the response has no "distance" key or is not a JSON object, so
            // -1 means that no value came back.
            var distance = -1.0D;

            var js = new JavaScriptSerializer();
            IDictionary<string, object> resultDict = js.DeserializeObject(result) as IDictionary<string, object>;


            if (resultDict != null && resultDict.ContainsKey("distance"))
            {
                object item = resultDict["distance"];
                // InvariantCulture keeps the parsed value independent of the current culture.
                distance = Convert.ToDouble(item, CultureInfo.InvariantCulture);
            }

            return distance;
        }

        private void OnDistanceCompleted(DistanceEventArgs args)
        {
            EventHandler<DistanceEventArgs> handler = DistanceCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the Distance task is completed successfully.
        /// </summary>
        public event EventHandler<DistanceEventArgs> DistanceCompleted;


        private double distanceLastResult;

        /// <summary>
        /// Gets the last result from the Generalize task.
        /// </summary>
        public IList<Graphic> GeneralizeLastResult
        {
            get { return generalizeLastResult; }
            private set
            {
                generalizeLastResult = value;
                OnPropertyChanged("GeneralizeLastResult");
            }
        }

        /// <summary>
        /// Task that generalizes the supplied geometries using the Douglas-Peucker algorithm. 
        /// Distance between vertices in the resulting geometry collection will not exceed the supplied maxDeviation value. 
        /// This task also removes consecutive points and/or spikes in lines and rings of the resulting geometry collection.
        /// </summary>
        /// <param name="graphics">The collection of geometries to be generalized.</param>
        /// <param name="parameters"><see cref="GeneralizeParameters">GeneralizeParameters</see></param>
        /// <returns>The Generalized geometries.</returns>
        public IList<Graphic> Generalize(IList<Graphic> graphics, GeneralizeParameters parameters)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
            GeometryType geomType;
            // The parameter builder throws for a null or empty list before graphics[0] is read in
            // the last argument.
            GeneralizeLastResult = ArcGISJsonReader.GeometryServiceJsonToGraphics(Request(Url + "/generalize", GetDensifyParameter(graphics, parameters, out geomType), false), null, graphics[0].Geometry.SpatialReference);
            return GeneralizeLastResult;
        }

        /// <summary>
        /// Task that generalizes the supplied geometries using the Douglas-Peucker algorithm asynchronously. 
        /// Distance between vertices in the resulting geometry collection will not exceed the supplied maxDeviation value. 
        /// This task also removes consecutive points and/or spikes in lines and rings of the resulting geometry collection.
        /// </summary>
        /// <param name="graphics">The collection of geometries to be generalized.</param>
        /// <param name="parameters"><see cref="GeneralizeParameters">GeneralizeParameters</see></param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>  
        public void GeneralizeAsync(IList<Graphic> graphics, GeneralizeParameters parameters, object userToken = null)
        {
            Action<Task<GeneralizeResult>> continuation = delegate(Task<GeneralizeResult> t)
            {
                // A fault clears GeneralizeLastResult and raises no event.
                if (t.IsFaulted)
                {
                    GeneralizeLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    GeneralizeLastResult = t.Result.Results;

                    GraphicsEventArgs args = new GraphicsEventArgs(GeneralizeLastResult, userToken);

                    OnGeneralizeCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.GeneralizeTaskAsync(graphics, parameters, ct), null, continuation, userToken);
        }


        /// <summary>
        /// Task that generalizes the supplied geometries using the Douglas-Peucker algorithm asynchronously. 
        /// Distance between vertices in the resulting geometry collection will not exceed the supplied maxDeviation value. 
        /// This task also removes consecutive points and/or spikes in lines and rings of the resulting geometry collection.
        /// </summary>
        /// <param name="graphics">The collection of geometries to be generalized.</param>
        /// <param name="parameters"><see cref="GeneralizeParameters">GeneralizeParameters</see></param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<GeneralizeResult> GeneralizeTaskAsync(IList<Graphic> graphics, GeneralizeParameters parameters)
        {
            return GeneralizeTaskAsync(graphics, parameters, CancellationToken.None);
        }

        /// <summary>
        /// Task that generalizes the supplied geometries using the Douglas-Peucker algorithm asynchronously. 
        /// Distance between vertices in the resulting geometry collection will not exceed the supplied maxDeviation value. 
        /// This task also removes consecutive points and/or spikes in lines and rings of the resulting geometry collection.
        /// </summary>
        /// <param name="graphics">The collection of geometries to be generalized.</param>
        /// <param name="parameters"><see cref="GeneralizeParameters">GeneralizeParameters</see></param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<GeneralizeResult> GeneralizeTaskAsync(IList<Graphic> graphics, GeneralizeParameters parameters, CancellationToken cancellationToken)
        {
            VerifyOnDispatcherThread();

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The reference is guarded here because argument validation happens later, in the
            // parameter builder.
            var sr = graphics != null && graphics.Count > 0 && graphics[0].Geometry != null ? graphics[0].Geometry.SpatialReference : null;
            GeometryType geomType;

            // A fallback context is installed so that the scheduler capture further down does not
            // throw.
            SynchronizationContext sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Func<string, GeneralizeResult> myFunc = delegate(string stringResult)
            {
                IList<Graphic> result = ArcGISJsonReader.GeometryServiceJsonToGraphics(stringResult, null, sr);
                return new GeneralizeResult(result);
            };

            return this.HandleTaskAsync(Url + "/generalize", GetDensifyParameter(graphics, parameters, out geomType), cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Creates Graphics dictionary for the Generalize task
        /// </summary>
        /// <param name="graphics"><see cref="IEnumerable">IEnumerable</see> list of <see cref="Graphic">Graphics</see></param>
        /// <param name="parameters"><see cref="GeneralizeParameters">GeneralizeParameters</see></param>
        /// <param name="geomType">The <see cref="GeometryType">GeometryType</see></param>
        /// <returns>The <see cref="Dictionary">Dictionary</see> created</returns>
        private Dictionary<string, string> GetDensifyParameter(IList<Graphic> graphics, GeneralizeParameters parameters, out GeometryType geomType)
        {
            if (graphics == null || graphics.Count == 0)
                throw new ArgumentNullException("graphics", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (parameters == null)
                throw new ArgumentNullException("parameters", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            // maxDeviation is formatted with InvariantCulture so the decimal separator is always a
            // dot.
            var ret = new Dictionary<string, string>
                   {
                       { "geometries", (ArcGISJsonWriter.GraphicsToJson(graphics, AutoNormalize, out geomType)) },
                       { "sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(graphics) },
                       { "maxDeviation", parameters.MaxDeviation.ToString(CultureInfo.InvariantCulture) }
                   };

            // The deviation unit is sent as its integer enum value and only when it is set.
            if (parameters.DeviationUnit != null)
            {
                ret.Add("deviationUnit", ((int)parameters.DeviationUnit.Value).ToString());
            }

            return ret;
        }

        private void OnGeneralizeCompleted(GraphicsEventArgs args)
        {
            EventHandler<GraphicsEventArgs> handler = GeneralizeCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the Generalize task completes successfully.
        /// </summary>
        public event EventHandler<GraphicsEventArgs> GeneralizeCompleted;

        private IList<Graphic> generalizeLastResult;

        /// <summary>
        /// Gets the last result from the Intersect task.
        /// </summary>
        public IList<Graphic> IntersectLastResult
        {
            get { return intersectLastResult; }
            private set
            {
                intersectLastResult = value;
                OnPropertyChanged("IntersectLastResult");
            }
        }

        /// <summary>
        /// Constructs the intersection of each Graphic geometry in supplied the graphics parameter and the supplied geometry.
        /// </summary>
        /// <param name="geometries">Input collection of Graphics</param>
        /// <param name="geometry">The geometry to be intersected</param>
        /// <returns>Array of resulting geometries for each Graphic</returns>
        public IList<Graphic> Intersect(IList<Graphic> geometries, Geometry.Geometry geometry)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
            // GetIntersectParameter validates the list before geometries[0] is read.
            IntersectLastResult = ArcGISJsonReader.GeometryServiceJsonToGraphics(Request(Url + "/intersect", GetIntersectParameter(geometries, geometry), false), null, geometries[0].Geometry.SpatialReference);
            return IntersectLastResult;
        }

        /// <summary>
        /// Constructs the intersection of each Graphic geometry in supplied the graphics parameter and the supplied geometry asynchronously.
        /// </summary>
        /// <param name="geometries">Input collection of Graphics</param>
        /// <param name="geometry">The geometry to be intersected</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void IntersectAsync(IList<Graphic> geometries, Geometry.Geometry geometry, object userToken = null)
        {
            Action<Task<IntersectResult>> continuation = delegate(Task<IntersectResult> t)
            {
                // A fault clears IntersectLastResult and raises no event.
                if (t.IsFaulted)
                {
                    IntersectLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    IntersectLastResult = t.Result.Results;

                    GraphicsEventArgs args = new GraphicsEventArgs(IntersectLastResult, userToken);

                    OnIntersectCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.IntersectTaskAsync(geometries, geometry, ct), null, continuation, userToken);
        }

        /// <summary>
        /// Constructs the intersection of each Graphic geometry in supplied the graphics parameter and the supplied geometry asynchronously.
        /// </summary>
        /// <param name="geometries">Input collection of Graphics</param>
        /// <param name="geometry">The geometry to be intersected</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<IntersectResult> IntersectTaskAsync(IList<Graphic> geometries, Geometry.Geometry geometry)
        {
            return IntersectTaskAsync(geometries, geometry, CancellationToken.None);
        }

        /// <summary>
        /// Constructs the intersection of each Graphic geometry in supplied the graphics parameter and the supplied geometry asynchronously.
        /// </summary>
        /// <param name="geometries">Input collection of Graphics</param>
        /// <param name="geometry">The geometry to be intersected</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<IntersectResult> IntersectTaskAsync(IList<Graphic> geometries, Geometry.Geometry geometry, CancellationToken cancellationToken)
        {
            VerifyOnDispatcherThread();

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The reference is guarded here because GetIntersectParameter validates the arguments
            // only after this line.
            var sr = geometries != null && geometries.Count > 0 && geometries[0].Geometry != null ? geometries[0].Geometry.SpatialReference : null;

            // A fallback context is installed before FromCurrentSynchronizationContext is called
            // further down.
            SynchronizationContext sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Func<string, IntersectResult> myFunc = delegate(string stringResult)
            {
                IList<Graphic> result = ArcGISJsonReader.GeometryServiceJsonToGraphics(stringResult, null, sr);
                return new IntersectResult(result);
            };

            return this.HandleTaskAsync(Url + "/intersect", GetIntersectParameter(geometries, geometry), cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Creates the parameters dictionary of the given graphics and geometry
        /// </summary>
        /// <param name="geometries">Input collection of Graphics</param>
        /// <param name="geometry">The geometry to be intersected</param>
        /// <returns>The <see cref="Dictionary">Dictionary</see> created</returns>
        private Dictionary<string, string> GetIntersectParameter(IList<Graphic> geometries, Geometry.Geometry geometry)
        {
            if (geometries == null || geometries.Count == 0)
                throw new ArgumentNullException("geometries", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (geometry == null)
                throw new ArgumentNullException("geometry", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            var ret = new Dictionary<string, string>();
            ret.Add("sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(geometries));
            GeometryType geomType;
            ret.Add("geometries", ArcGISJsonWriter.GraphicsToJson(geometries, AutoNormalize, out geomType));
            // The clip geometry is normalised only when AutoNormalize is on and its reference is
            // set.
            var normGeom = (AutoNormalize && geometry != null && geometry.SpatialReference != null) ? Geometry.Geometry.NormalizeCentralMeridian(geometry) : geometry;
            ret.Add("geometry", ArcGISJsonWriter.GeometryToJson(normGeom, true, false));
            return ret;
        }

        private void OnIntersectCompleted(GraphicsEventArgs args)
        {
            EventHandler<GraphicsEventArgs> handler = IntersectCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the Intersect task is completed successfully.
        /// </summary>
        public event EventHandler<GraphicsEventArgs> IntersectCompleted;

        private IList<Graphic> intersectLastResult;

        /// <summary>
        /// Gets the last result from the Offset task.
        /// </summary>
        public IList<Graphic> OffsetLastResult
        {
            get { return offsetLastResult; }
            private set
            {
                offsetLastResult = value;
                OnPropertyChanged("OffsetLastResult");
            }
        }

        /// <summary>
        /// Creates offset (parallel) lines at a specified distance from the input lines.
        /// </summary>
        /// <param name="graphics">List of Graphics containing Polyline Geometry</param>
        /// <param name="parameters"><see cref="OffsetParameters">OffsetParameters</see></param>
        /// <returns>The offset geometries</returns>
        public IList<Graphic> Offset(IList<Graphic> graphics, OffsetParameters parameters)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            GeometryType geomType;
            // geomType comes from serialising the inputs, so the offset output is parsed as the
            // same geometry type as the input.
            OffsetLastResult = ArcGISJsonReader.GeometryServiceJsonToGraphics(Request(Url + "/offset", GetOffsetParameter(graphics, parameters, out geomType), false), geomType, graphics[0].Geometry.SpatialReference);
            return OffsetLastResult;
        }

        /// <summary>
        /// Creates offset (parallel) lines at a specified distance from the input lines asynchronously.
        /// </summary>
        /// <param name="graphics">List of Graphics containing Polyline Geometry</param>
        /// <param name="parameters"><see cref="OffsetParameters">OffsetParameters</see></param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void OffsetAsync(IList<Graphic> graphics, OffsetParameters parameters, object userToken = null)
        {
            Action<Task<OffsetResult>> continuation = delegate(Task<OffsetResult> t)
            {
                // A fault clears OffsetLastResult and raises no event.
                if (t.IsFaulted)
                {
                    OffsetLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    OffsetLastResult = t.Result.Results;

                    GraphicsEventArgs args = new GraphicsEventArgs(OffsetLastResult, userToken);

                    OnOffsetCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.OffsetTaskAsync(graphics, parameters, ct), null, continuation, userToken);
        }

        /// <summary>
        /// Creates offset (parallel) lines at a specified distance from the input lines asynchronously.
        /// </summary>
        /// <param name="graphics">List of Graphics containing Polyline Geometry</param>
        /// <param name="parameters"><see cref="OffsetParameters">OffsetParameters</see></param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<OffsetResult> OffsetTaskAsync(IList<Graphic> graphics, OffsetParameters parameters)
        {
            return OffsetTaskAsync(graphics, parameters, CancellationToken.None);
        }


        /// <summary>
        /// Creates offset (parallel) lines at a specified distance from the input lines asynchronously.
        /// </summary>
        /// <param name="graphics">List of Graphics containing Polyline Geometry</param>
        /// <param name="parameters"><see cref="OffsetParameters">OffsetParameters</see></param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<OffsetResult> OffsetTaskAsync(IList<Graphic> graphics, OffsetParameters parameters, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The reference is guarded here because GetOffsetParameter validates the arguments
            // only afterwards.
            var sr = graphics != null && graphics.Count > 0 && graphics[0].Geometry != null ? graphics[0].Geometry.SpatialReference : null;
            GeometryType geomType;

            // A fallback context is installed so that the scheduler capture further down does not
            // throw. Unlike most Task methods here, this one has no VerifyOnDispatcherThread
            // check.
            SynchronizationContext sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            // Parameters are built after the context is installed, and geomType is captured for
            // parsing the response.
            Dictionary<string, string> content = GetOffsetParameter(graphics, parameters, out geomType);

            Func<string, OffsetResult> myFunc = delegate(string stringResult)
            {
                IList<Graphic> result = ArcGISJsonReader.GeometryServiceJsonToGraphics(stringResult, geomType, sr);
                return new OffsetResult(result);
            };

            return this.HandleTaskAsync(Url + "/offset", content, cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Creates the parameters Dictionary required for the Offset Task
        /// </summary>
        /// <param name="graphics">List of Graphics containing Polyline Geometry</param>
        /// <param name="parameters"><see cref="OffsetParameters">OffsetParameters</see></param>
        /// <param name="geomType">The <see cref="GeometryType">GeometryType</see></param>
        /// <returns>the <see cref="Dictionary">Dictionary</see> created</returns>
        private Dictionary<string, string> GetOffsetParameter(IList<Graphic> graphics, OffsetParameters parameters, out GeometryType geomType)
        {
            if (graphics == null || graphics.Count == 0)
                throw new ArgumentNullException("graphics", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (parameters == null)
                throw new ArgumentNullException("parameters", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            var ret = new Dictionary<string, string>
                   {
                       { "geometries", (ArcGISJsonWriter.GraphicsToJson(graphics, AutoNormalize, out geomType)) },
                       { "sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(graphics) },
                       { "offsetDistance", parameters.OffsetDistance.ToString(CultureInfo.InvariantCulture) }
                   };

            if (parameters.OffsetUnit != null)
            {
                ret.Add("offsetUnit", ((int)parameters.OffsetUnit.Value).ToString());
            }

            // The enum name is prefixed to form the server value; for example OffsetHow.Rounded is
            // sent as "esriGeometryOffsetRounded".
            ret.Add("offsetHow", "esriGeometryOffset" + parameters.OffsetHow.ToString());
            // bevelRatio is always sent, formatted with InvariantCulture.
            ret.Add("bevelRatio", parameters.BevelRatio.ToString(CultureInfo.InvariantCulture));

            // simplifyResult is sent only when true.
            if (parameters.Simplify)
            {
                ret.Add("simplifyResult", "true");
            }

            return ret;
        }

        private void offset_Completed(object sender, WebRequest.RequestEventArgs e)
        {
            // The user state is expected to be an object array of output reference, geometry type
            // and user token, in that order.
            var state = (object[])e.UserState;
            if (e.Error != null)
            {
                OnTaskFailed(new TaskFailedEventArgs(e.Error, state[2]));
                return;
            }
            // A service error in the response body ends here, after reporting, without touching
            // OffsetLastResult.
            if (CheckForServiceError(e, state[2])) return;

            OffsetLastResult = ArcGISJsonReader.GeometryServiceJsonToGraphics(e.Result, (GeometryType)state[1], state[0] as SpatialReference);

            GraphicsEventArgs args = new GraphicsEventArgs(OffsetLastResult, state[2]);
            OnOffsetCompleted(args);
        }

        /// <summary>
        /// Occurs when the Offset task is completed successfully.
        /// </summary>
        public event EventHandler<GraphicsEventArgs> OffsetCompleted;


        private void OnOffsetCompleted(GraphicsEventArgs args)
        {
            EventHandler<GraphicsEventArgs> handler = OffsetCompleted;
            if (handler != null) handler(this, args);
        }

        private IList<Graphic> offsetLastResult;

        /// <summary>
        /// Gets the last result from the Reshape task.
        /// </summary>
        public Geometry.Geometry ReshapeLastResult
        {
            get { return reshapeLastResult; }
            private set
            {
                reshapeLastResult = value;
                OnPropertyChanged("ReshapeLastResult");
            }
        }

        /// <summary>
        /// Task that reshapes a target Polygon or Polyline using a reshaper Polyline. 
        /// One end of the reshaper Polyline must be coincident with the target's boundary while the other must be a free end. 
        /// The reshaper Polyline must also be simple (not self intersecting). The task fails if these conditions are not satisfied.
        /// </summary>
        /// <param name="target">The geometry to be reshaped.</param>
        /// <param name="reshaper">Single path Polyline geometry that reshapes the target {esri2D.Geometry}.</param>
        public Geometry.Geometry Reshape(Geometry.Geometry target, Polyline reshaper)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            JavaScriptSerializer js = new JavaScriptSerializer();
            var resultDict = js.DeserializeObject(Request(Url + "/reshape", GetReshapeParameter(target, reshaper), false)) as IDictionary<string, object>;

            // The result is given the target's reference. GetReshapeParameter has already rejected
            // a null target during the request.
            ReshapeLastResult = ArcGISJsonReader.JsonToGeometry(resultDict, target.SpatialReference);

            return ReshapeLastResult;
        }

        /// <summary>
        /// Task that reshapes a target Polygon or Polyline using a reshaper Polyline. 
        /// One end of the reshaper Polyline must be coincident with the target's boundary while the other must be a free end. 
        /// It fails if the conditions are not satisfied. The operation does not support cutting a polygon into multiple polygons.
        /// </summary>
        /// <param name="target">The geometry to be reshaped.</param>
        /// <param name="reshaper">Single Polyline geometry that reshapes the target polyline.</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void ReshapeAsync(Geometry.Geometry target, Polyline reshaper, object userToken = null)
        {
            Action<Task<ReshapeResult>> continuation = delegate(Task<ReshapeResult> t)
            {
                // A fault clears ReshapeLastResult and raises no event.
                if (t.IsFaulted)
                {
                    ReshapeLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    ReshapeLastResult = t.Result.Result;

                    // reshapeLastResult, the field, is read here; it holds the value just assigned
                    // through the property.
                    GeometryEventArgs args = new GeometryEventArgs(reshapeLastResult, userToken);

                    OnReshapeCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.ReshapeTaskAsync(target, reshaper, ct), null, continuation, userToken);
        }

        /// <summary>
        /// Task that reshapes a target Polygon or Polyline using a reshaper Polyline. 
        /// One end of the reshaper Polyline must be coincident with the target's boundary while the other must be a free end. 
        /// It fails if the conditions are not satisfied. The operation does not support cutting a polygon into multiple polygons.
        /// </summary>
        /// <param name="target">The geometry to be reshaped.</param>
        /// <param name="reshaper">Single Polyline geometry that reshapes the target polyline.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<ReshapeResult> ReshapeTaskAsync(Geometry.Geometry target, Polyline reshaper)
        {
            return ReshapeTaskAsync(target, reshaper, CancellationToken.None);
        }


        /// <summary>
        /// Task that reshapes a target Polygon or Polyline using a reshaper Polyline. 
        /// One end of the reshaper Polyline must be coincident with the target's boundary while the other must be a free end. 
        /// It fails if the conditions are not satisfied. The operation does not support cutting a polygon into multiple polygons.
        /// </summary>
        /// <param name="target">The geometry to be reshaped.</param>
        /// <param name="reshaper">Single Polyline geometry that reshapes the target polyline.</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<ReshapeResult> ReshapeTaskAsync(Geometry.Geometry target, Polyline reshaper, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The target may still be null at this point; GetReshapeParameter throws for null
            // further down.
            var sr = target != null ? target.SpatialReference : null;

            // A fallback context is installed before the scheduler capture further down.
            SynchronizationContext sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Func<string, ReshapeResult> myFunc = delegate(string stringResult)
            {
                JavaScriptSerializer js = new JavaScriptSerializer();
                var resultDict = js.DeserializeObject(stringResult) as IDictionary<string, object>;
                Geometry.Geometry result = ArcGISJsonReader.JsonToGeometry(resultDict, sr);
                return new ReshapeResult(result);
            };

            return this.HandleTaskAsync(Url + "/reshape", GetReshapeParameter(target, reshaper), cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Creates the Request POST Dictionary for the Reshape task
        /// </summary>
        /// <param name="target">The geometry to be reshaped.</param>
        /// <param name="reshaper">Single Polyline geometry that reshapes the target polyline.</param>
        /// <returns>The <see cref="Dictionary">Dictionary</see> representing the POST content of the request</returns>
        private Dictionary<string, string> GetReshapeParameter(Geometry.Geometry target, Polyline reshaper)
        {
            if (target == null)
                throw new ArgumentNullException("target", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (reshaper == null)
                throw new ArgumentNullException("reshaper", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            var ret = new Dictionary<string, string>();

            // Target and reshaper are each normalised only when AutoNormalize is on and they have
            // a reference. The "as Polyline" cast on the reshaper yields null if normalisation
            // returns a non-polyline.
            Geometry.Geometry normTarget = (AutoNormalize && target != null && target.SpatialReference != null) ? Geometry.Geometry.NormalizeCentralMeridian(target) : target;
            Polyline normReshaper = (AutoNormalize && reshaper != null && reshaper.SpatialReference != null) ? Geometry.Geometry.NormalizeCentralMeridian(reshaper) as Polyline : reshaper;

            IList<Graphic> graphics = new List<Graphic>
            {
                new Graphic {Geometry = normTarget}
            };
            // "sr" comes from the normalised target, wrapped in a one-item list for
            // GetSpatialReference.
            ret.Add("sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(graphics));
            ret.Add("target", ArcGISJsonWriter.GeometryToJson(normTarget, true, false));
            ret.Add("reshaper", ArcGISJsonWriter.PolylineToJson(normReshaper, false));

            return ret;
        }

        private void OnReshapeCompleted(GeometryEventArgs args)
        {
            EventHandler<GeometryEventArgs> handler = ReshapeCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the Reshape task is completed successfully.
        /// </summary>
        public event EventHandler<GeometryEventArgs> ReshapeCompleted;

        private Geometry.Geometry reshapeLastResult;

        /// <summary>
        /// Gets the last result from the TrimExtend task.
        /// </summary>
        public IList<Graphic> TrimExtendLastResult
        {
            get { return trimExtendLastResult; }
            private set
            {
                trimExtendLastResult = value;
                OnPropertyChanged("TrimExtendLastResult");
            }
        }

        /// <summary>
        /// Trims or extends a polyline to a guide Polyline.
        /// </summary>
        /// <param name="polylines">Polyline[] geometry to be trimmed or extended.</param>
        /// <param name="trimExtendTo">Polyline to trim or extend the input polyline(s).</param>
        /// <param name="extendHow">Parameter determines how the polyline is trimmed or extended.</param>
        public IList<Graphic> TrimExtend(IList<Polyline> polylines, Polyline trimExtendTo, CurveExtension extendHow)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // GetTrimExtendParameter rejects a null or empty list before polylines[0] is read.
            TrimExtendLastResult = ArcGISJsonReader.GeometryServiceJsonToGraphics(Request(Url + "/trimExtend", GetTrimExtendParameter(polylines, trimExtendTo, extendHow), false), GeometryType.Polyline, polylines[0].SpatialReference);
            return TrimExtendLastResult;
        }

        /// <summary>
        /// Trims or extends a polyline to a guide Polyline.
        /// </summary>
        /// <param name="polylines">Polyline[] geometry to be trimmed or extended.</param>
        /// <param name="trimExtendTo">Polyline to trim or extend the input polyline(s).</param>
        /// <param name="extendHow">Parameter determines how the polyline is trimmed or extended.</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void TrimExtendAsync(IList<Polyline> polylines, Polyline trimExtendTo, CurveExtension extendHow, object userToken = null)
        {

            Action<Task<TrimExtendResult>> continuation = delegate(Task<TrimExtendResult> t)
            {
                // A fault clears TrimExtendLastResult and raises no event.
                if (t.IsFaulted)
                {
                    TrimExtendLastResult = null;
                    return;
                }
                if (t.Result != null)
                {
                    TrimExtendLastResult = t.Result.Results;

                    GraphicsEventArgs args = new GraphicsEventArgs(TrimExtendLastResult, userToken);

                    OnTrimExtendCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.TrimExtendTaskAsync(polylines, trimExtendTo, extendHow, ct), null, continuation, userToken);
        }

        /// <summary>
        /// Trims or extends a polyline to a guide Polyline.
        /// </summary>
        /// <param name="polylines">Polyline[] geometry to be trimmed or extended.</param>
        /// <param name="trimExtendTo">Polyline to trim or extend the input polyline(s).</param>
        /// <param name="extendHow">Parameter determines how the polyline is trimmed or extended.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<TrimExtendResult> TrimExtendTaskAsync(IList<Polyline> polylines, Polyline trimExtendTo, CurveExtension extendHow)
        {
            return TrimExtendTaskAsync(polylines, trimExtendTo, extendHow, CancellationToken.None);
        }


        /// <summary>
        /// Trims or extends a polyline to a guide Polyline.
        /// </summary>
        /// <param name="polylines">Polyline[] geometry to be trimmed or extended.</param>
        /// <param name="trimExtendTo">Polyline to trim or extend the input polyline(s).</param>
        /// <param name="extendHow">Parameter determines how the polyline is trimmed or extended.</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<TrimExtendResult> TrimExtendTaskAsync(IList<Polyline> polylines, Polyline trimExtendTo, CurveExtension extendHow, CancellationToken cancellationToken)
        {
            VerifyOnDispatcherThread();

            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The reference is read from the first polyline itself, since this input is a list of
            // geometries rather than graphics. GetTrimExtendParameter throws for a null or empty
            // list afterwards.
            var sr = polylines != null && polylines.Count > 0 ? polylines[0].SpatialReference : null;

            // A fallback context is installed before FromCurrentSynchronizationContext is called
            // further down.
            var sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Func<string, TrimExtendResult> myFunc = delegate(string stringResult)
            {
                IList<Graphic> result = ArcGISJsonReader.GeometryServiceJsonToGraphics(stringResult, GeometryType.Polyline, sr);
                return new TrimExtendResult(result);
            };

            return this.HandleTaskAsync(Url + "/trimExtend", GetTrimExtendParameter(polylines, trimExtendTo, extendHow), cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private Dictionary<string, string> GetTrimExtendParameter(IList<Polyline> polylines, Polyline trimExtendTo, CurveExtension extendHow)
        {
            if (polylines == null || polylines.Count == 0)
                throw new ArgumentNullException("polylines", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (trimExtendTo == null)
                throw new ArgumentNullException("trimExtendTo", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            var ret = new Dictionary<string, string>();
            IList<Graphic> graphics = new List<Graphic>();
            // The polylines are wrapped in graphics only so that GetSpatialReference, which takes
            // graphics, can read their reference.
            foreach (Polyline line in polylines)
            {
                graphics.Add(new Graphic { Geometry = line });
            }
            ret.Add("sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(graphics));
            // extendHow is sent as its integer enum value. CurveExtension values are flags and can
            // be combined.
            ret.Add("extendHow", ((int)extendHow).ToString());

            ret.Add("polylines", ArcGISJsonWriter.PolylinesToPathArrayJson(AsIEnumerable(polylines), AutoNormalize));


            // The guide line is normalised only when AutoNormalize is on and its reference is set.
            Polyline normTE = (AutoNormalize && trimExtendTo != null && trimExtendTo.SpatialReference != null) ? Geometry.Geometry.NormalizeCentralMeridian(trimExtendTo) as Polyline : trimExtendTo;
            ret.Add("trimExtendTo", ArcGISJsonWriter.PolylineToJson(normTE, false));
            return ret;
        }

        /// <summary>
        /// Converts a List of <see cref="Polyline">polyline</see> to an enumerable of <see cref="Geometry.Geometry">Geometries</see> 
        /// </summary>
        /// <param name="geoms"></param>
        /// <returns></returns>
        private static IEnumerable<Geometry.Geometry> AsIEnumerable(IList<Polyline> geoms)
        {
            // Widens each Polyline to Geometry lazily for the path-array writer.
            foreach (Geometry.Geometry p in geoms)
                yield return p;
        }

        private void OnTrimExtendCompleted(GraphicsEventArgs args)
        {
            EventHandler<GraphicsEventArgs> handler = TrimExtendCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the TrimExtend task is completed successfully.
        /// </summary>
        public event EventHandler<GraphicsEventArgs> TrimExtendCompleted;

        private IList<Graphic> trimExtendLastResult;

        /// <summary>
        /// Gets the last result from the Union task.
        /// </summary>
        public Geometry.Geometry UnionLastResult
        {
            get { return unionLastResult; }
            private set
            {
                unionLastResult = value;
                OnPropertyChanged("UnionLastResult");
            }
        }

        /// <summary>
        /// Constructs the set-theoretic Union of the input geometries.
        /// </summary>
        /// <param name="geometries">Input collection of Graphics</param>
        public Geometry.Geometry Union(IList<Graphic> geometries)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
            JavaScriptSerializer js = new JavaScriptSerializer();
            // The result is cast to Dictionary rather than IDictionary. A JSON object that
            // deserializes to another IDictionary type would give null here.
            var resultDict = js.DeserializeObject(Request(Url + "/union", GetUnionParameter(geometries), false)) as Dictionary<string, object>;

           // GetUnionParameter has rejected an empty list before geometries[0] is read.
           UnionLastResult = ArcGISJsonReader.JsonToGeometry(resultDict, geometries[0].Geometry.SpatialReference);
            return UnionLastResult;
        }

        /// <summary>
        /// Constructs the set-theoretic Union of the input geometries asynchronously.
        /// </summary>
        /// <param name="geometries">Input collection of Graphics</param>
        /// <param name="userToken">User token to access data in the OpComplete.</param>
        public void UnionAsync(IList<Graphic> geometries, object userToken = null)
        {

            Action<Task<UnionResult>> continuation = delegate(Task<UnionResult> t)
            {
                // A fault clears UnionLastResult and raises no event.
                if (t.IsFaulted)
                {
                    UnionLastResult = null;
                    return;
                }
                if (t.Result != null)
                {

                    UnionLastResult = t.Result.Result;

                    GeometryEventArgs args = new GeometryEventArgs(UnionLastResult, userToken);

                    OnUnionCompleted(args);
                }
            };

            this.HandeEventBasedTask(ct => this.UnionTaskAsync(geometries, ct), null, continuation, userToken);
        }

        /// <summary>
        /// Constructs the set-theoretic Union of the input geometries asynchronously.
        /// </summary>
        /// <param name="geometries">Input collection of Graphics</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<UnionResult> UnionTaskAsync(IList<Graphic> geometries)
        {
            return UnionTaskAsync(geometries, CancellationToken.None);
        }

        /// <summary>
        /// Constructs the set-theoretic Union of the input geometries asynchronously.
        /// </summary>
        /// <param name="geometries">Input collection of Graphics</param>
        /// <param name="cancellationToken">A cancellation token associated with the task.</param>
        /// <returns>A Task that represents the asynchronous operation.</returns>
        public Task<UnionResult> UnionTaskAsync(IList<Graphic> geometries, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(Url))
                throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);

            // The reference is guarded against null and empty input because GetUnionParameter
            // validates the arguments later.
            var sr = geometries != null && geometries.Count > 0 && geometries[0].Geometry != null ? geometries[0].Geometry.SpatialReference : null;

            // A fallback context is installed so that the scheduler capture further down does not
            // throw.
            var sync = SynchronizationContext.Current;
            if (sync == null)
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());

            Func<string, UnionResult> myFunc = delegate(string stringResult)
            {
                JavaScriptSerializer js = new JavaScriptSerializer();
                // As in the synchronous Union, a deserialized object that is not a Dictionary
                // gives null here.
                var resultDict = js.DeserializeObject(stringResult) as Dictionary<string, object>;
                Geometry.Geometry result = ArcGISJsonReader.JsonToGeometry(resultDict, sr);
                return new UnionResult(result);
            };

            return this.HandleTaskAsync(Url + "/union", GetUnionParameter(geometries), cancellationToken, myFunc, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private Dictionary<string, string> GetUnionParameter(IList<Graphic> geometries)
        {
            // Null and empty both throw ArgumentNullException; a union needs at least one input.
            if (geometries == null || geometries.Count == 0)
                throw new ArgumentNullException("geometries", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            GeometryType graphicGeometryType;
            return new Dictionary<string, string>
                   {
                       {"sr", Tasks.Utils.JSON.ArcGISJsonWriter.GetSpatialReference(geometries)},
                       { "geometries", ArcGISJsonWriter.GraphicsToJson(geometries, AutoNormalize, out graphicGeometryType)}
                   };
        }

        private void OnUnionCompleted(GeometryEventArgs args)
        {
            EventHandler<GeometryEventArgs> handler = UnionCompleted;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Occurs when the Union task is completed successfully.
        /// </summary>
        public event EventHandler<GeometryEventArgs> UnionCompleted;

        private Geometry.Geometry unionLastResult;
    }
}
