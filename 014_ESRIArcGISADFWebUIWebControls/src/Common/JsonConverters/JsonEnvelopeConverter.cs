/*
 * Turns envelope geometry into a dictionary that JavaScriptSerializer can write as JSON, and works
 * in one direction only. Serializing copies the four bounds under the keys xMin, yMin, xMax and
 * yMax, while deserializing throws.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Common.JsonConverters
{
    /// <summary>
    /// Envelope Result Converter 
    /// </summary>
    internal class JsonEnvelopeConverter : JavaScriptConverter
    {
        public override object Deserialize(
            IDictionary<string, object> dictionary,
            Type type, 
            JavaScriptSerializer serializer)
        {
            // Reading JSON back into an envelope is not supported, so every call here fails.
            throw new NotSupportedException();
        }

        public override IDictionary<string, object> Serialize(
            object obj, 
            JavaScriptSerializer serializer)
        {
            Dictionary<string, object> result = new Dictionary<string, object>();
            // Any other object gives an empty dictionary instead of an error.
            if (obj is ESRI.ArcGIS.ADF.Web.Geometry.Envelope)
            {
                ESRI.ArcGIS.ADF.Web.Geometry.Envelope env = 
                    obj as ESRI.ArcGIS.ADF.Web.Geometry.Envelope;
                result.Add("xMin", env.XMin);
                result.Add("yMin", env.YMin);
                result.Add("xMax", env.XMax);
                result.Add("yMax", env.YMax);
            }                                       
            return result;
        }

        public override IEnumerable<Type> SupportedTypes
        {
            // The serializer uses this list to pick converters, so it calls this one for envelopes
            // alone.
            get { return new Type[] { 
                typeof(ESRI.ArcGIS.ADF.Web.Geometry.Envelope) }; }
        }
    }
}
