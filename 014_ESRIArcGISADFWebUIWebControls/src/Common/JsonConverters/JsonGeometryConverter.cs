/*
 * Turns ADF points and envelopes into name/value dictionaries that the JavaScriptSerializer writes
 * as JSON objects. It only writes geometry and cannot read it back. SupportedTypes tells the
 * serializer which types to route here.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Common.JsonConverters
{
    /// <summary>
    /// Writes geometries found in callback parameters: a point as x and y, an envelope as xMin, yMin, xMax, yMax.
    /// </summary>
    internal class JsonGeometryConverter : JavaScriptConverter
    {
        public override object Deserialize(
            IDictionary<string, object> dictionary,
            Type type,
            JavaScriptSerializer serializer)
        {
            // JSON cannot be read back into a geometry, so any attempt fails.
            throw new NotSupportedException();
        }

        public override IDictionary<string, object> Serialize(
            object obj,
            JavaScriptSerializer serializer)
        {
            Dictionary<string, object> result = new Dictionary<string, object>();
            Point point = obj as Point;
            if (point != null)
            {
                result.Add("x", point.X);
                result.Add("y", point.Y);
                // Return here so that a point never reaches the envelope test.
                return result;
            }
            Envelope env = obj as Envelope;
            if (env != null)
            {
                result.Add("xMin", env.XMin);
                result.Add("yMin", env.YMin);
                result.Add("xMax", env.XMax);
                result.Add("yMax", env.YMax);
            }
            // Any other object gives an empty dictionary, which serializes as an empty JSON object
            // instead of raising an error.
            return result;
        }

        public override IEnumerable<Type> SupportedTypes
        {
            // Once this converter is registered, the serializer hands it only these two types.
            get { return new Type[] { typeof(Point), typeof(Envelope) }; }
        }
    }
}
