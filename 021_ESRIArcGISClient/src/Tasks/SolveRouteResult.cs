/*
 * Holds the outcomes of route, closest facility and service area solves as read-only bundles of
 * graphics, messages and route results, and turns a JSON error response into a ServiceException.
 * The result classes have internal constructors, so only code in this assembly builds them, and
 * each property is set once there. FromJson hands off to CreateFromJSON, which looks for an
 * "error" key near the start of the text before deserializing, then builds an exception holding a
 * code, a message and a details list. Message and ToString format those parts with resource
 * strings, choosing the layout by whether the message is empty.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The constructor stores the arrays it is given by reference, so later changes to those arrays
    /// by the caller show through these properties.
    /// </summary>
    public sealed class SolveRouteResult
    {
        public Graphic[] Barriers { get; private set; }
        public Graphic[] PolylineBarriers { get; private set; }
        public Graphic[] PolygonBarriers { get; private set; }
        public GPMessage[] Messages { get; private set; }
        public RouteResult[] RouteResults { get; private set; }

        internal SolveRouteResult(Graphic[] barriers, Graphic[] polylineBarriers, Graphic[] polygonBarriers, GPMessage[] messages, RouteResult[] routeResults)
        {
            Barriers = barriers;
            PolylineBarriers = polylineBarriers;
            PolygonBarriers = polygonBarriers;
            Messages = messages;
            RouteResults = routeResults;
        }
    }

    /// <summary>
    /// Carries the same barrier, message and route data as a route solve, plus the facilities and
    /// incidents.
    /// </summary>
    public sealed class SolveClosestFacilityResult
    {
        public Graphic[] Barriers { get; private set; }
        public Graphic[] PolylineBarriers { get; private set; }
        public Graphic[] PolygonBarriers { get; private set; }
        public GPMessage[] Messages { get; private set; }
        public RouteResult[] RouteResults { get; private set; }
        public Graphic[] Facilities { get; private set; }
        public Graphic[] Incidents { get; private set; }

        internal SolveClosestFacilityResult(Graphic[] barriers, Graphic[] polylineBarriers, Graphic[] polygonBarriers,
                                            Graphic[] facilities, Graphic[] incidents, GPMessage[] messages, RouteResult[] routeResults)
        {
            Barriers = barriers;
            PolylineBarriers = polylineBarriers;
            PolygonBarriers = polygonBarriers;
            Facilities = facilities;
            Incidents = incidents;
            Messages = messages;
            RouteResults = routeResults;
        }
    }

    /// <summary>
    /// Has no RouteResults; instead it carries the facilities and the service area polygons and
    /// polylines.
    /// </summary>
    public sealed class SolveServiceAreaResult
    {
        public Graphic[] Barriers { get; private set; }
        public Graphic[] PolylineBarriers { get; private set; }
        public Graphic[] PolygonBarriers { get; private set; }
        public GPMessage[] Messages { get; private set; }
        public Graphic[] Facilities { get; private set; }
        public Graphic[] ServiceAreaPolygons { get; private set; }
        public Graphic[] ServiceAreaPolylines { get; private set; }

        internal SolveServiceAreaResult(Graphic[] barriers, Graphic[] polylineBarriers, Graphic[] polygonBarriers,
                                        Graphic[] facilities, GPMessage[] messages,
                                        Graphic[] serviceAreaPolygons, Graphic[] serviceAreaPolylines)
        {
            Barriers = barriers;
            PolylineBarriers = polylineBarriers;
            PolygonBarriers = polygonBarriers;
            Facilities = facilities;
            Messages = messages;
            ServiceAreaPolygons = serviceAreaPolygons;
            ServiceAreaPolylines = serviceAreaPolylines;
        }
    }


    /// <summary>
    /// Route Service specific exception.
    /// </summary>
    public sealed class ServiceException : Exception
    {
        /// <summary>
        /// Created with the object, so Details is never null and CreateFromJSON can add to it right
        /// after construction.
        /// </summary>
        private List<string> details = new List<string>();

        /// <summary>
        /// Internal, so code outside the assembly gets instances only through FromJson.
        /// </summary>
        internal ServiceException(int code, string message)
            : base(message)
        {
            Code = code;
        }

      
        /// <summary>
        /// Converts the specified json into ServiceException.
        /// Returns null for other response types.
        /// </summary>
        public static ServiceException FromJson(string json)
        {
            return CreateFromJSON(json);
        }


        /// <summary>
        /// For example, {"error":{"code":400,"message":"Bad","details":["x"]}} gives Code 400,
        /// Message "Bad" and Details ["x"]; empty text, an "error" value that is not an object, or
        /// no "error" near the start gives null.
        /// </summary>
        internal static ServiceException CreateFromJSON(string json)
        {
            if (string.IsNullOrEmpty(json))
                return null;

            // A minor optimization to avoid a deserializaton of a typical response
            int len = Math.Min(50, json.Length);
            // Only the first 50 characters (fewer if the text is shorter) are searched, so a
            // normal response is never deserialized; the match must come after index 0.
            if (json.Substring(0, len).IndexOf("\"error\"", StringComparison.Ordinal) > 0)
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                IDictionary<string, object> response = serializer.DeserializeObject(json) as IDictionary<string, object>;
                if ((response != null) && (response.ContainsKey("error")))
                {
                    IDictionary<string, object> err = response["error"] as IDictionary<string, object>;
                    if (err != null)
                    {
                        // Used when the error object has no "code" entry; the message likewise
                        // stays empty when "message" is missing.
                        int code = 500;
                        string message = "";
                        if (err.ContainsKey("message"))
                            message = err["message"] as string;
                        // Convert.ToInt32 accepts whichever numeric type the serializer produced;
                        // a value it cannot convert throws rather than returning null.
                        if (err.ContainsKey("code"))
                            code = Convert.ToInt32(err["code"]);

                        ServiceException ex = new ServiceException(code, message);
                        if (err.ContainsKey("details"))
                        {
                            // Details may arrive as one string or as a list; list items that are
                            // not strings are added as null.
                            if (err["details"] is string)
                                ex.Details.Add(err["details"] as string);
                            else if (err["details"] is System.Collections.IEnumerable)
                            {
                                foreach (object item in err["details"] as System.Collections.IEnumerable)
                                    ex.Details.Add(item as string);
                            }
                        }
                        return ex;
                    }
                }
            }
            return null;
        }

        /// <summary>Overridden to provide a more verbose message including Code and Details.</summary>
        public override string Message
        {
            get
            {
                // A non-empty service message is returned unchanged, without the code or details.
                if (base.Message != string.Empty)
                    return base.Message;

                // With an empty message, the text is the formatted code followed by each detail on
                // its own line.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat(Properties.Resources.ServiceError_ErrorCode, Code);
                foreach (string detail in details)
                    sb.AppendFormat("\n{0}", detail);
                return sb.ToString();
            }
        }

        /// <summary>Service Error Code.</summary>
        public int Code { get; private set; }

        /// <summary>Additional details contributing to the exception. In most cases the collection is empty.</summary>
        public List<string> Details { get { return details; } }

        /// <summary>Overridden to provide a more verbose message including Code and Details.</summary>
        public override string ToString()
        {
            // With an empty message, Message already holds the code and details, so it is returned
            // as is; otherwise code and message are combined and the details appended line by
            // line.
            if (base.Message == string.Empty)
                return Message;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat(Properties.Resources.ServiceError_ErrorCodeWithMessage, Code, Message);
            foreach (string detail in details)
                sb.AppendFormat("\n{0}", detail);
            return sb.ToString();
        }
    }
}
