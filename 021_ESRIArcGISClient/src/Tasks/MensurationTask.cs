using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks.Utils;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Performs mensuration operations on a given geometry.
    /// </summary>
    public class MensurationTask : TaskBase
    {
        /// <summary>
        /// Fired after a call to the Point task completes
        /// </summary>
        public event EventHandler<MensurationPointEventArgs> PointCompleted;
        /// <summary>
        /// Fired after a call to the DistanceAndAngle task completes
        /// </summary>
        public event EventHandler<MensurationLengthEventArgs> DistanceAndAngleCompleted;
        /// <summary>
        /// Fired after a call to the HeightFromBaseAndTop task completes
        /// </summary>
        public event EventHandler<MensurationHeightEventArgs> HeightFromBaseAndTopCompleted;
        /// <summary>
        /// Fired after a call to the HeightFromBaseAndTopShadow task completes
        /// </summary>
        public event EventHandler<MensurationHeightEventArgs> HeightFromBaseAndTopShadowCompleted;
        /// <summary>
        /// Fired after a call to the HeightFromTopAndTopShadow task completes
        /// </summary>
        public event EventHandler<MensurationHeightEventArgs> HeightFromTopAndTopShadowCompleted;
        /// <summary>
        /// Fired after a call to the AreaAndPerimeter task completes
        /// </summary>
        public event EventHandler<MensurationAreaEventArgs> AreaAndPerimeterCompleted;
        /// <summary>
        /// Fired after a call to the Centroid task completes
        /// </summary>
        public event EventHandler<MensurationPointEventArgs> CentroidCompleted;

        /// <summary>
        /// Initializes a new instance of the MensurationTask class.
        /// </summary>
        public MensurationTask()
        {
        }
        /// <summary>
        /// Initializes a new instance of the MensurationTask class.
        /// </summary>
        /// <param name="url">The URL of the service.</param>
        public MensurationTask(string url) : base(url)
        {
        }

        /// <summary>
        /// Calculates point measurement values: X, Y, Z(height) and M(measure).
        /// </summary>
        /// <param name="point">A mapPoint that is used in this operation.</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public MensurationPointResult Point(MapPoint point, MensurationPointParameter parameters)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // With null parameters Use3D cannot be read, so the 2D operation is chosen.
            mensurationParameters.MensurationOperation = parameters != null && parameters.Use3D ? MensurationOperation.Point3D : MensurationOperation.Point;

            return MensurationPointResult.FromJson(Mensuration(point, null, mensurationParameters));
        }
        /// <summary>
        /// Calculates distance and angle between 2 points, and also calculates 3D length if both points have a height.
        /// </summary>
        /// <param name="point1">A mapPoint that is used in this operation</param>
        /// <param name="point2">A mapPoint that is used in this operation</param>        
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public MensurationLengthResult DistanceAndAngle(MapPoint point1, MapPoint point2, MensurationLengthParameter parameters)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // The 3D variant is chosen only when parameters are given and Use3D is set.
            mensurationParameters.MensurationOperation = parameters != null && parameters.Use3D ? MensurationOperation.DistanceAndAngle3D : MensurationOperation.DistanceAndAngle;

            return MensurationLengthResult.FromJson(Mensuration(point1, point2, mensurationParameters));
        }
        /// <summary>
        /// Calculates height between 2 points, where one point represents the base and the second point is on top - the height difference.
        /// </summary>
        /// <param name="basePoint">A mapPoint that is used in this operation</param>
        /// <param name="topPoint">A mapPoint that is used in this operation</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public MensurationHeightResult HeightFromBaseAndTop(MapPoint basePoint, MapPoint topPoint, MensurationHeightParameter parameters)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // The height operations have no 3D variant, so Use3D is not consulted and the
            // operation is fixed.
            mensurationParameters.MensurationOperation = MensurationOperation.HeightFromBaseAndTop;

            return MensurationHeightResult.FromJson(Mensuration(basePoint, topPoint, mensurationParameters));
        }
        /// <summary>
        /// Calculates height between 2 points, where one point represents the base and the second point is a shadow tip at the same level as the base of the object 
        /// that casts the shadow. Finds the height and the height difference.
        /// </summary>
        /// <param name="basePoint">A mapPoint that is used in this operation</param>
        /// <param name="topShadowPoint">A mapPoint that is used in this operation</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public MensurationHeightResult HeightFromBaseAndTopShadow(MapPoint basePoint, MapPoint topShadowPoint, MensurationHeightParameter parameters)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // The base point comes first and the shadow tip second. This order is kept when the
            // points are sent as fromGeometry and toGeometry.
            mensurationParameters.MensurationOperation = MensurationOperation.HeightFromBaseAndTopShadow;

            return MensurationHeightResult.FromJson(Mensuration(basePoint, topShadowPoint, mensurationParameters));
        }
        /// <summary>
        /// Calculates height between 2 points, where the first point is the top of the object and the second point is its shadow tip. 
        /// Uses the horizontal distance between the 2 points, the angle of the sun, and the direction of the sun to find the object height.
        /// </summary>
        /// <param name="topPoint">A mapPoint that is used in this operation</param>
        /// <param name="topShadowPoint">A mapPoint that is used in this operation</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public MensurationHeightResult HeightFromTopAndTopShadow(MapPoint topPoint, MapPoint topShadowPoint, MensurationHeightParameter parameters)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // The top point comes first and the shadow tip second. Swapping the arguments changes
            // which point the service treats as the top.
            mensurationParameters.MensurationOperation = MensurationOperation.HeightFromTopAndTopShadow;

            return MensurationHeightResult.FromJson(Mensuration(topPoint, topShadowPoint, mensurationParameters));
        }
        /// <summary>
        /// Calculates area and perimeter values: X, Y, Z (height) and M (measure)
        /// </summary>
        /// <param name="surfaceArea">A Polygon that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public MensurationAreaResult AreaAndPerimeter(Polygon surfaceArea, MensurationAreaParameter parameters)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // The Polygon and Envelope overloads share the same operation choice. The geometry
            // type then tells the service which kind of area was given.
            mensurationParameters.MensurationOperation = parameters != null && parameters.Use3D ? MensurationOperation.AreaAndPerimeter3D : MensurationOperation.AreaAndPerimeter;

            // AreaAndPerimeter takes a single geometry, so toGeometry is null.
            return MensurationAreaResult.FromJson(Mensuration(surfaceArea, null, mensurationParameters));
        }
        /// <summary>
        /// Calculates area and perimeter values: X, Y, Z (height) and M (measure)
        /// </summary>
        /// <param name="surfaceArea">An Envelope that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public MensurationAreaResult AreaAndPerimeter(Envelope surfaceArea, MensurationAreaParameter parameters)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            mensurationParameters.MensurationOperation = parameters != null && parameters.Use3D ? MensurationOperation.AreaAndPerimeter3D : MensurationOperation.AreaAndPerimeter;

            return MensurationAreaResult.FromJson(Mensuration(surfaceArea, null, mensurationParameters));
        }
        /// <summary>
        /// Calculates center values: X, Y, Z(height) and M (measure).
        /// </summary>
        /// <param name="surfaceArea">A Polygon that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public MensurationPointResult Centroid(Polygon surfaceArea, MensurationPointParameter parameters)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // Same 2D/3D choice as Point. The result is parsed as a point result because a
            // centroid is returned as a point.
            mensurationParameters.MensurationOperation = parameters != null && parameters.Use3D ? MensurationOperation.Centroid3D : MensurationOperation.Centroid;

            // Centroid takes a single geometry, so toGeometry is null.
            return MensurationPointResult.FromJson(Mensuration(surfaceArea, null, mensurationParameters));
        }
        /// <summary>
        /// Calculates center values: X, Y, Z(height) and M (measure).
        /// </summary>       
        /// <param name="surfaceArea">An Envelope that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public MensurationPointResult Centroid(Envelope surfaceArea, MensurationPointParameter parameters)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            mensurationParameters.MensurationOperation = parameters != null && parameters.Use3D ? MensurationOperation.Centroid3D : MensurationOperation.Centroid;

            return MensurationPointResult.FromJson(Mensuration(surfaceArea, null, mensurationParameters));
        }

        /// <summary>
        /// Shared synchronous path for all public operations. It validates, builds the fields, and
        /// posts to the service's "/measure" endpoint, returning the raw response text for the
        /// caller to parse.
        /// </summary>
        internal string Mensuration(Geometry.Geometry fromGeometry, Geometry.Geometry toGeometry, MensurationParameter parameters)
        {
            ValidateServiceRequirements(fromGeometry, toGeometry, parameters);
            Dictionary<string, string> serviceParameters = GetParameters(fromGeometry, toGeometry, parameters);
            // Blocks until the response arrives, so the synchronous methods should not be called
            // where blocking is unacceptable.
            return Request(Url + "/measure", serviceParameters, false);
        }
        
        /// <summary>
        /// Calculates point measurement values: X, Y, Z(height) and M(measure).
        /// </summary>
        /// <param name="point">A mapPoint that is used in this operation.</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="userToken">An optional parameter that the client can use to identify the task</param>
        public void PointAsync(MapPoint point, MensurationPointParameter parameters, object userToken = null)
        {
            Action<Task<MensurationPointResult>> completedCallback = e =>
            {
                // The completed event is raised only for a task that did not fault and produced a
                // non-null result. A failed request therefore never raises PointCompleted from
                // this callback.
                if (!e.IsFaulted && e.Result != null)
                {
                    // Skips raising the event when no handler is attached.
                    if (PointCompleted != null)
                    {
                        // The userToken passed to PointAsync is handed back so callers can match
                        // the event to their request.
                        PointCompleted(this, new MensurationPointEventArgs(e.Result, userToken));
                    }
                }
            };

            // Runs the task-based method, so both styles share one validation and request path.
            this.HandeEventBasedTask<MensurationPointResult>(ct => this.PointTaskAsync(point, parameters, ct),
                                                             null,
                                                             completedCallback,
                                                             userToken);
        }
        /// <summary>
        /// Calculates point measurement values: X, Y, Z(height) and M(measure).
        /// </summary>
        /// <param name="point">A mapPoint that is used in this operation.</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationPointResult> PointTaskAsync(MapPoint point, MensurationPointParameter parameters)
        {
            // Convenience overload that cannot be cancelled.
            return this.PointTaskAsync(point, parameters, CancellationToken.None);
        }
        /// <summary>
        /// Calculates point measurement values: X, Y, Z(height) and M(measure).
        /// </summary>
        /// <param name="point">A mapPoint that is used in this operation.</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="cancellationToken">
        /// A cancellationToken to observe while waiting for the task to complete.</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationPointResult> PointTaskAsync(MapPoint point, MensurationPointParameter parameters, CancellationToken cancellationToken)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // Must choose the same operation as the synchronous Point, because the response parser
            // is chosen from this value.
            mensurationParameters.MensurationOperation = parameters != null && parameters.Use3D ? MensurationOperation.Point3D : MensurationOperation.Point;

            // toGeometry is null for a single-point measurement.
            return this.MensurationTaskAsync<MensurationPointResult>(point, null, mensurationParameters, cancellationToken);
        }
        /// <summary>
        /// Calculates distance and angle between 2 points, and also calculates 3D length if both points have a height.
        /// </summary>
        /// <param name="point1">A mapPoint that is used in this operation</param>
        /// <param name="point2">A mapPoint that is used in this operation</param>        
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="userToken">An optional parameter that the client can use to identify the task</param>
        public void DistanceAndAngleAsync(MapPoint point1, MapPoint point2, MensurationLengthParameter parameters, object userToken = null)
        {
            Action<Task<MensurationLengthResult>> completedCallback = e =>
            {
                // Same rule as PointAsync: the event is raised only for a successful, non-null
                // result.
                if (!e.IsFaulted && e.Result != null)
                {
                    if (DistanceAndAngleCompleted != null)
                    {
                        // The userToken is handed back unchanged.
                        DistanceAndAngleCompleted(this, new MensurationLengthEventArgs(e.Result, userToken));
                    }
                }
            };

            // Delegates to the task-based method so cancellation and validation behave the same as
            // there.
            this.HandeEventBasedTask<MensurationLengthResult>(ct => this.DistanceAndAngleTaskAsync(point1, point2, parameters, ct),
                                                              null,
                                                              completedCallback,
                                                              userToken);
        }
        /// <summary>
        /// Calculates distance and angle between 2 points, and also calculates 3D length if both points have a height.
        /// </summary>
        /// <param name="point1">A mapPoint that is used in this operation</param>
        /// <param name="point2">A mapPoint that is used in this operation</param>  
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationLengthResult> DistanceAndAngleTaskAsync(MapPoint point1, MapPoint point2, MensurationLengthParameter parameters)
        {
            // Convenience overload that cannot be cancelled.
            return this.DistanceAndAngleTaskAsync(point1, point2, parameters, CancellationToken.None);
        }
        /// <summary>
        /// Calculates distance and angle between 2 points, and also calculates 3D length if both points have a height.
        /// </summary>
        /// <param name="point1">A mapPoint that is used in this operation</param>
        /// <param name="point2">A mapPoint that is used in this operation</param>  
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="cancellationToken">
        /// A cancellationToken to observe while waiting for the task to complete.</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationLengthResult> DistanceAndAngleTaskAsync(MapPoint point1, MapPoint point2, MensurationLengthParameter parameters, CancellationToken cancellationToken)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // With null parameters the 2D variant is used.
            mensurationParameters.MensurationOperation = parameters != null && parameters.Use3D ? MensurationOperation.DistanceAndAngle3D : MensurationOperation.DistanceAndAngle;

            // point1 is sent as fromGeometry and point2 as toGeometry. Both must be MapPoints of
            // the same type to pass validation.
            return this.MensurationTaskAsync<MensurationLengthResult>(point1, point2, mensurationParameters, cancellationToken);
        }
        /// <summary>
        /// Calculates height between 2 points, where one point represents the base and the second point is on top - the height difference.
        /// </summary>
        /// <param name="basePoint">A mapPoint that is used in this operation</param>
        /// <param name="topPoint">A mapPoint that is used in this operation</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="userToken">An optional parameter that the client can use to identify the task</param>
        public void HeightFromBaseAndTopAsync(MapPoint basePoint, MapPoint topPoint, MensurationHeightParameter parameters, object userToken = null)
        {
            Action<Task<MensurationHeightResult>> completedCallback = e =>
            {
                // The event is raised only for a non-faulted task with a non-null result.
                if (!e.IsFaulted && e.Result != null)
                {
                    if (HeightFromBaseAndTopCompleted != null)
                    {
                        // The userToken is handed back so concurrent requests can be told apart.
                        HeightFromBaseAndTopCompleted(this, new MensurationHeightEventArgs(e.Result, userToken));
                    }
                }
            };

            // Delegates to the task-based method.
            this.HandeEventBasedTask<MensurationHeightResult>(ct => this.HeightFromBaseAndTopTaskAsync(basePoint, topPoint, parameters, ct),
                                                              null,
                                                              completedCallback,
                                                              userToken);
        }
        /// <summary>
        /// Calculates height between 2 points, where one point represents the base and the second point is on top - the height difference.
        /// </summary>
        /// <param name="basePoint">A mapPoint that is used in this operation</param>
        /// <param name="topPoint">A mapPoint that is used in this operation</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationHeightResult> HeightFromBaseAndTopTaskAsync(MapPoint basePoint, MapPoint topPoint, MensurationHeightParameter parameters)
        {
            // Convenience overload that cannot be cancelled.
            return this.HeightFromBaseAndTopTaskAsync(basePoint, topPoint, parameters, CancellationToken.None);
        }
        /// <summary>
        /// Calculates height between 2 points, where one point represents the base and the second point is on top - the height difference.
        /// </summary>
        /// <param name="basePoint">A mapPoint that is used in this operation</param>
        /// <param name="topPoint">A mapPoint that is used in this operation</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="cancellationToken">
        /// A cancellationToken to observe while waiting for the task to complete.</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationHeightResult> HeightFromBaseAndTopTaskAsync(MapPoint basePoint, MapPoint topPoint, MensurationHeightParameter parameters, CancellationToken cancellationToken)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // There is no 3D variant, so the parameters' Use3D setting plays no part here.
            mensurationParameters.MensurationOperation = MensurationOperation.HeightFromBaseAndTop;

            // The base point is sent first and the top point second.
            return this.MensurationTaskAsync<MensurationHeightResult>(basePoint, topPoint,mensurationParameters, cancellationToken);
        }
        /// <summary>
        /// Calculates height between 2 points, where one point represents the base and the second point is a shadow tip at the same level as the base of the object 
        /// that casts the shadow. Finds the height and the height difference.
        /// </summary>
        /// <param name="basePoint">A mapPoint that is used in this operation</param>
        /// <param name="topShadowPoint">A mapPoint that is used in this operation</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="userToken">An optional parameter that the client can use to identify the task</param>
        public void HeightFromBaseAndTopShadowAsync(MapPoint basePoint, MapPoint topShadowPoint, MensurationHeightParameter parameters, object userToken = null)
        {
            Action<Task<MensurationHeightResult>> completedCallback = e =>
            {
                // The event is raised only for a non-faulted task with a non-null result.
                if (!e.IsFaulted && e.Result != null)
                {
                    if (HeightFromBaseAndTopShadowCompleted != null)
                    {
                        // The userToken is handed back unchanged.
                        HeightFromBaseAndTopShadowCompleted(this, new MensurationHeightEventArgs(e.Result, userToken));
                    }
                }
            };

            // Delegates to the task-based method.
            this.HandeEventBasedTask<MensurationHeightResult>(ct => this.HeightFromBaseAndTopShadowTaskAsync(basePoint, topShadowPoint, parameters, ct),
                                                              null,
                                                              completedCallback,
                                                              userToken);
        }
        /// <summary>
        /// Calculates height between 2 points, where one point represents the base and the second point is a shadow tip at the same level as the base of the object 
        /// that casts the shadow. Finds the height and the height difference.
        /// </summary>
        /// <param name="basePoint">A mapPoint that is used in this operation</param>
        /// <param name="topShadowPoint">A mapPoint that is used in this operation</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationHeightResult> HeightFromBaseAndTopShadowTaskAsync(MapPoint basePoint, MapPoint topShadowPoint, MensurationHeightParameter parameters)
        {
            // Convenience overload that cannot be cancelled.
            return this.HeightFromBaseAndTopShadowTaskAsync(basePoint, topShadowPoint, parameters, CancellationToken.None);
        }
        /// <summary>
        /// Calculates height between 2 points, where one point represents the base and the second point is a shadow tip at the same level as the base of the object 
        /// that casts the shadow. Finds the height and the height difference.
        /// </summary>
        /// <param name="basePoint">A mapPoint that is used in this operation</param>
        /// <param name="topShadowPoint">A mapPoint that is used in this operation</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="cancellationToken">
        /// A cancellationToken to observe while waiting for the task to complete.</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationHeightResult> HeightFromBaseAndTopShadowTaskAsync(MapPoint basePoint, MapPoint topShadowPoint, MensurationHeightParameter parameters, CancellationToken cancellationToken)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // Fixed operation; there is no 3D variant.
            mensurationParameters.MensurationOperation = MensurationOperation.HeightFromBaseAndTopShadow;

            // The base point is sent first and the shadow tip second.
            return this.MensurationTaskAsync<MensurationHeightResult>(basePoint, topShadowPoint, mensurationParameters, cancellationToken);
        }
        /// <summary>
        /// Calculates height between 2 points, where the first point is the top of the object and the second point is its shadow tip. 
        /// Uses the horizontal distance between the 2 points, the angle of the sun, and the direction of the sun to find the object height.
        /// </summary>
        /// <param name="topPoint">A mapPoint that is used in this operation</param>
        /// <param name="topShadowPoint">A mapPoint that is used in this operation</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="userToken">An optional parameter that the client can use to identify the task</param>
        public void HeightFromTopAndTopShadowAsync(MapPoint topPoint, MapPoint topShadowPoint, MensurationHeightParameter parameters, object userToken = null)
        {
            Action<Task<MensurationHeightResult>> completedCallback = e =>
            {
                // The event is raised only for a non-faulted task with a non-null result.
                if (!e.IsFaulted && e.Result != null)
                {
                    if (HeightFromTopAndTopShadowCompleted != null)
                    {
                        // The userToken is handed back unchanged.
                        HeightFromTopAndTopShadowCompleted(this, new MensurationHeightEventArgs(e.Result, userToken));
                    }
                }
            };

            // Delegates to the task-based method.
            this.HandeEventBasedTask<MensurationHeightResult>(ct => this.HeightFromTopAndTopShadowTaskAsync(topPoint, topShadowPoint, parameters, ct),
                                                              null,
                                                              completedCallback,
                                                              userToken);
        }
        /// <summary>
        /// Calculates height between 2 points, where the first point is the top of the object and the second point is its shadow tip. 
        /// Uses the horizontal distance between the 2 points, the angle of the sun, and the direction of the sun to find the object height.
        /// </summary>
        /// <param name="topPoint">A mapPoint that is used in this operation</param>
        /// <param name="topShadowPoint">A mapPoint that is used in this operation</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationHeightResult> HeightFromTopAndTopShadowTaskAsync(MapPoint topPoint, MapPoint topShadowPoint, MensurationHeightParameter parameters)
        {
            // Convenience overload that cannot be cancelled.
            return this.HeightFromTopAndTopShadowTaskAsync(topPoint, topShadowPoint, parameters, CancellationToken.None);
        }
        /// <summary>
        /// Calculates height between 2 points, where the first point is the top of the object and the second point is its shadow tip. 
        /// Uses the horizontal distance between the 2 points, the angle of the sun, and the direction of the sun to find the object height.
        /// </summary>
        /// <param name="topPoint">A mapPoint that is used in this operation</param>
        /// <param name="topShadowPoint">A mapPoint that is used in this operation</param>
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="cancellationToken">
        /// A cancellationToken to observe while waiting for the task to complete.</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationHeightResult> HeightFromTopAndTopShadowTaskAsync(MapPoint topPoint, MapPoint topShadowPoint, MensurationHeightParameter parameters, CancellationToken cancellationToken)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // Fixed operation; there is no 3D variant.
            mensurationParameters.MensurationOperation = MensurationOperation.HeightFromTopAndTopShadow;

            // The top point is sent first and the shadow tip second.
            return this.MensurationTaskAsync<MensurationHeightResult>(topPoint, topShadowPoint, mensurationParameters, cancellationToken);
        }
        /// <summary>
        /// Calculates area and perimeter values: X, Y, Z (height) and M (measure)
        /// </summary>
        /// <param name="surfaceArea">A Polygon that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="userToken">An optional parameter that the client can use to identify the task</param>
        public void AreaAndPerimeterAsync(Polygon surfaceArea, MensurationAreaParameter parameters, object userToken = null)
        {
            Action<Task<MensurationAreaResult>> completedCallback = e =>
            {
                // The event is raised only for a non-faulted task with a non-null result.
                if (!e.IsFaulted && e.Result != null)
                {
                    if (AreaAndPerimeterCompleted != null)
                    {
                        // The Polygon and Envelope overloads both raise this same event, so
                        // handlers cannot tell from the event alone which overload was used. Use
                        // the userToken for that.
                        AreaAndPerimeterCompleted(this, new MensurationAreaEventArgs(e.Result, userToken));
                    }
                }
            };

            // Delegates to the Polygon task-based overload.
            this.HandeEventBasedTask<MensurationAreaResult>(ct => this.AreaAndPerimeterTaskAsync(surfaceArea, parameters, ct),
                                                              null,
                                                              completedCallback,
                                                              userToken);
        }
        /// <summary>
        /// Calculates area and perimeter values: X, Y, Z (height) and M (measure)
        /// </summary>
        /// <param name="surfaceArea">A Polygon that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationAreaResult> AreaAndPerimeterTaskAsync(Polygon surfaceArea, MensurationAreaParameter parameters)
        {
            // Convenience overload that cannot be cancelled.
            return this.AreaAndPerimeterTaskAsync(surfaceArea, parameters, CancellationToken.None);
        }
        /// <summary>
        /// Calculates area and perimeter values: X, Y, Z (height) and M (measure)
        /// </summary>
        /// <param name="surfaceArea">A Polygon that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="cancellationToken">
        /// A cancellationToken to observe while waiting for the task to complete.</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationAreaResult> AreaAndPerimeterTaskAsync(Polygon surfaceArea, MensurationAreaParameter parameters, CancellationToken cancellationToken)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // With null parameters the 2D variant is used.
            mensurationParameters.MensurationOperation = parameters != null && parameters.Use3D ? MensurationOperation.AreaAndPerimeter3D : MensurationOperation.AreaAndPerimeter;

            return this.MensurationTaskAsync<MensurationAreaResult>(surfaceArea, null, mensurationParameters, cancellationToken);
        }
        /// <summary>
        /// Calculates area and perimeter values: X, Y, Z (height) and M (measure)
        /// </summary>
        /// <param name="surfaceArea">An Envelope that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="userToken">An optional parameter that the client can use to identify the task</param>
        public void AreaAndPerimeterAsync(Envelope surfaceArea, MensurationAreaParameter parameters, object userToken = null)
        {
            Action<Task<MensurationAreaResult>> completedCallback = e =>
            {
                // The event is raised only for a non-faulted task with a non-null result.
                if (!e.IsFaulted && e.Result != null)
                {
                    if (AreaAndPerimeterCompleted != null)
                    {
                        // Shares AreaAndPerimeterCompleted with the Polygon overload.
                        AreaAndPerimeterCompleted(this, new MensurationAreaEventArgs(e.Result, userToken));
                    }
                }
            };

            // Delegates to the Envelope task-based overload.
            this.HandeEventBasedTask<MensurationAreaResult>(ct => this.AreaAndPerimeterTaskAsync(surfaceArea, parameters, ct),
                                                              null,
                                                              completedCallback,
                                                              userToken);
        }
        /// <summary>
        /// Calculates area and perimeter values: X, Y, Z (height) and M (measure)
        /// </summary>
        /// <param name="surfaceArea">An Envelope that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationAreaResult> AreaAndPerimeterTaskAsync(Envelope surfaceArea, MensurationAreaParameter parameters)
        {
            // Convenience overload that cannot be cancelled.
            return this.AreaAndPerimeterTaskAsync(surfaceArea, parameters, CancellationToken.None);
        }
        /// <summary>
        /// Calculates area and perimeter values: X, Y, Z (height) and M (measure)
        /// </summary>
        /// <param name="surfaceArea">An Envelope that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="cancellationToken">
        /// A cancellationToken to observe while waiting for the task to complete.</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationAreaResult> AreaAndPerimeterTaskAsync(Envelope surfaceArea, MensurationAreaParameter parameters, CancellationToken cancellationToken)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // Same operation choice as the Polygon overload. Only the geometryType sent differs.
            mensurationParameters.MensurationOperation = parameters != null && parameters.Use3D ? MensurationOperation.AreaAndPerimeter3D : MensurationOperation.AreaAndPerimeter;

            return this.MensurationTaskAsync<MensurationAreaResult>(surfaceArea, null, mensurationParameters, cancellationToken);
        }
        /// <summary>
        /// Calculates center values: X, Y, Z(height) and M (measure).
        /// </summary>
        /// <param name="surfaceArea">A Polygon that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="userToken">An optional parameter that the client can use to identify the task</param>
        public void CentroidAsync(Polygon surfaceArea, MensurationPointParameter parameters, object userToken = null)
        {
            Action<Task<MensurationPointResult>> completedCallback = e =>
            {
                // The event is raised only for a non-faulted task with a non-null result.
                if (!e.IsFaulted && e.Result != null)
                {
                    if (CentroidCompleted != null)
                    {
                        // The Polygon and Envelope overloads both raise CentroidCompleted.
                        CentroidCompleted(this, new MensurationPointEventArgs(e.Result, userToken));
                    }
                }
            };

            // Delegates to the Polygon task-based overload.
            this.HandeEventBasedTask<MensurationPointResult>(ct => this.CentroidTaskAsync(surfaceArea, parameters, ct),
                                                              null,
                                                              completedCallback,
                                                              userToken);
        }
        /// <summary>
        /// Calculates center values: X, Y, Z(height) and M (measure).
        /// </summary>
        /// <param name="surfaceArea">A Polygon that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationPointResult> CentroidTaskAsync(Polygon surfaceArea, MensurationPointParameter parameters)
        {
            // Convenience overload that cannot be cancelled.
            return this.CentroidTaskAsync(surfaceArea, parameters, CancellationToken.None);
        }
        /// <summary>
        /// Calculates center values: X, Y, Z(height) and M (measure).
        /// </summary>
        /// <param name="surfaceArea">A Polygon that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="cancellationToken">
        /// A cancellationToken to observe while waiting for the task to complete.</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationPointResult> CentroidTaskAsync(Polygon surfaceArea, MensurationPointParameter parameters, CancellationToken cancellationToken)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // With null parameters the 2D variant is used.
            mensurationParameters.MensurationOperation = parameters != null && parameters.Use3D ? MensurationOperation.Centroid3D : MensurationOperation.Centroid;

            return this.MensurationTaskAsync<MensurationPointResult>(surfaceArea, null, mensurationParameters, cancellationToken);
        }
        /// <summary>
        /// Calculates center values: X, Y, Z(height) and M (measure).
        /// </summary>       
        /// <param name="surfaceArea">An Envelope that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="userToken">An optional parameter that the client can use to identify the task</param>
        public void CentroidAsync(Envelope surfaceArea, MensurationPointParameter parameters, object userToken = null)
        {
            Action<Task<MensurationPointResult>> completedCallback = e =>
            {
                // The event is raised only for a non-faulted task with a non-null result.
                if (!e.IsFaulted && e.Result != null)
                {
                    if (CentroidCompleted != null)
                    {
                        // Shares CentroidCompleted with the Polygon overload.
                        CentroidCompleted(this, new MensurationPointEventArgs(e.Result, userToken));
                    }
                }
            };

            // Delegates to the Envelope task-based overload.
            this.HandeEventBasedTask<MensurationPointResult>(ct => this.CentroidTaskAsync(surfaceArea, parameters, ct),
                                                              null,
                                                              completedCallback,
                                                              userToken);
        }
        /// <summary>
        /// Calculates center values: X, Y, Z(height) and M (measure).
        /// </summary>       
        /// <param name="surfaceArea">An Envelope that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationPointResult> CentroidTaskAsync(Envelope surfaceArea, MensurationPointParameter parameters)
        {
            // Convenience overload that cannot be cancelled.
            return this.CentroidTaskAsync(surfaceArea, parameters, CancellationToken.None);
        }
        /// <summary>
        /// Calculates center values: X, Y, Z(height) and M (measure).
        /// </summary>       
        /// <param name="surfaceArea">An Envelope that is used in this operation</param>    
        /// <param name="parameters">Parameters to the operation</param>
        /// <param name="cancellationToken">
        /// A cancellationToken to observe while waiting for the task to complete.</param>
        /// <returns>The result of the operation.</returns>
        public System.Threading.Tasks.Task<MensurationPointResult> CentroidTaskAsync(Envelope surfaceArea, MensurationPointParameter parameters, CancellationToken cancellationToken)
        {
            MensurationParameter mensurationParameters = new MensurationParameter(parameters);
            // Same operation choice as the Polygon overload.
            mensurationParameters.MensurationOperation = parameters != null && parameters.Use3D ? MensurationOperation.Centroid3D : MensurationOperation.Centroid;

            return this.MensurationTaskAsync<MensurationPointResult>(surfaceArea, null, mensurationParameters, cancellationToken);
        }

        /// <summary>
        /// Validation and parameter building run synchronously here, before HandleTaskAsync is
        /// called. Invalid input therefore throws from the TaskAsync call itself instead of
        /// surfacing as a faulted task.
        /// </summary>
        internal Task<T> MensurationTaskAsync<T>(Geometry.Geometry fromGeometry, Geometry.Geometry toGeometry, MensurationParameter parameters, CancellationToken cancellationToken) where T : MensurationResultBase
        {
            ValidateServiceRequirements(fromGeometry, toGeometry, parameters);
            Dictionary<string, string> serviceParameters = GetParameters(fromGeometry, toGeometry, parameters);

            return this.HandleTaskAsync<T>(Url + "/measure", serviceParameters, cancellationToken,
                            (stringResult) =>
                            {
                                // The parser is chosen by the operation that was sent, not by T.
                                // The "as T" cast gives null when T does not match the operation's
                                // result type. So a new operation needs a case here, and the
                                // caller's T must match it.
                                switch (parameters.MensurationOperation)
                                {
                                    case MensurationOperation.Centroid:
                                    case MensurationOperation.Centroid3D:
                                        return MensurationPointResult.FromJson(stringResult) as T;
                                    case MensurationOperation.AreaAndPerimeter:
                                    case MensurationOperation.AreaAndPerimeter3D:
                                        return MensurationAreaResult.FromJson(stringResult) as T;
                                    case MensurationOperation.DistanceAndAngle:
                                    case MensurationOperation.DistanceAndAngle3D:
                                        return MensurationLengthResult.FromJson(stringResult) as T;
                                    case MensurationOperation.Point:
                                    case MensurationOperation.Point3D:
                                        return MensurationPointResult.FromJson(stringResult) as T;
                                    case MensurationOperation.HeightFromBaseAndTop:
                                        return MensurationHeightResult.FromJson(stringResult) as T; 
                                    case MensurationOperation.HeightFromBaseAndTopShadow:
                                        return MensurationHeightResult.FromJson(stringResult) as T;    
                                    case MensurationOperation.HeightFromTopAndTopShadow:
                                        return MensurationHeightResult.FromJson(stringResult) as T;
                                    default:
                                        break;
                                }
                                // Reached only for an operation with no case above. The task then
                                // completes with null, because T is constrained to a reference
                                // type.
                                return default(T);
                            }, null, false);
        }

        #region Private Methods 

        /// <summary>
        /// Builds the form fields for the measure request. Optional fields are added only when set,
        /// so the service applies its own defaults for anything left out. Each key is added at most
        /// once, since Dictionary.Add throws on a duplicate key.
        /// </summary>
        private Dictionary<string, string> GetParameters(Geometry.Geometry fromGeometry, Geometry.Geometry toGeometry, MensurationParameter parameters)
        {
            //Create a dictionary of parameters that will be sent to the server
            Dictionary<string, string> serviceParameters = new Dictionary<string, string>() 
                {
                    {"fromGeometry",  ArcGISJsonWriter.GeometryToJson(fromGeometry)}
                };
            // Single-geometry operations such as Point, Centroid and AreaAndPerimeter pass null
            // here, so no toGeometry field is sent for them.
            if (toGeometry != null)
            {
                serviceParameters.Add("toGeometry", ArcGISJsonWriter.GeometryToJson(toGeometry));
            }

            // Handle generic geometry types.
            serviceParameters.Add("geometryType", ArcGISJsonWriter.ToEsriGeometryType(fromGeometry));

            // Handle the mensurationOperation parameter
            serviceParameters.Add("measureOperation", string.Format("esriMensuration{0}", parameters.MensurationOperation));

            // Handle the pixelSize parameter
            if (parameters.PixelSize.HasValue)
            {
                // Sent as "Width,Height". For example, a size of 2 by 3 is sent as "2,3".
                serviceParameters.Add(
                    "pixelSize", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", parameters.PixelSize.Value.Width, parameters.PixelSize.Value.Height));
            }

            // Handle the mosaicRule parameter
            if (parameters.MosaicRule != null)
            {
                serviceParameters.Add("mosaicRule", parameters.MosaicRule.ToJson());
            }

            // Handle the linearUnit parameter
            if (parameters.LinearUnit.HasValue)
            {
                // Sent as the plain enum name with no prefix, unlike the angular and area units.
                serviceParameters.Add("linearUnit", string.Format("{0}", parameters.LinearUnit));
            }

            // Handle the angular unit parameter
            if (parameters.AngularUnit != DirectionUnit.Default)
            {
                // Built from the enum name the same way. Radians becomes "esriDURadians", so
                // DirectionUnit member names form part of the request format.
                serviceParameters.Add("angularUnit", string.Format("esriDU{0}", parameters.AngularUnit));
            }

            // Handle the area unit parameter
            if (parameters.AreaUnits != AreaUnit.Default)
            {
                // AreaUnit names are prefixed with "esri" only, so the enum name itself must carry
                // the rest of the service's unit name.
                serviceParameters.Add("areaUnit", string.Format("esri{0}", parameters.AreaUnits));
            }

            return serviceParameters;
        }

        /// <summary>
        /// Throws before any request is built, so invalid input never reaches the service.
        /// </summary>
        private void ValidateServiceRequirements(Geometry.Geometry fromGeometry, Geometry.Geometry toGeometry, MensurationParameter parameters)
        {
            // The service address is checked first, so a missing Url is reported before any
            // problem with the geometries or units.
            if (string.IsNullOrEmpty(Url))
            {
                throw new ArgumentNullException();
            }
            // fromGeometry is required by every operation, while toGeometry is optional and is
            // only checked when given.
            if (fromGeometry == null)
            {
                throw new ArgumentNullException();
            }
            
            // Only Radians and DecimalDegrees may be sent as an angular unit. Unknown is allowed
            // through because GetParameters then leaves out the angularUnit entry altogether.
            if (parameters.AngularUnit != DirectionUnit.Default && parameters.AngularUnit != DirectionUnit.Radians &&
                parameters.AngularUnit != DirectionUnit.DecimalDegrees)
            {
                throw new ArgumentException();
            }

            // Both geometries must be of the exact same runtime type. A Polygon paired with an
            // Envelope is rejected even though both describe areas. This check also lets
            // GetParameters send a single geometryType taken from fromGeometry alone.
            if (toGeometry != null && toGeometry.GetType() != fromGeometry.GetType())
            {
                throw new ArgumentException();
            }
        }
        #endregion
    }
}
