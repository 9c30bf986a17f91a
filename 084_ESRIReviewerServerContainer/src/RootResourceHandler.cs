/*
 * Builds the JSON for the service's root resource, which describes the reviewer workspace by its
 * location and spatial reference. The constructor computes the spatial reference text once. On
 * every request, the handler serializes both values into a reviewerWorkspace object and encodes it
 * in the requested output format.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.Script.Serialization;

using ESRI.ArcGIS.SOESupport;

using ESRI.ReviewerServer.Framework.Engine;
using ESRI.ReviewerServer.Framework.Engine.Utilities;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ReviewerServer.Container
{
    public class RootResourceHandler
    {
        private readonly JavaScriptSerializer _jsSerializer;
        private readonly string _workspaceLocation;
        private readonly string _spRef;

        public RootResourceHandler(IBrowserServiceModule browserServiceModule, string workspaceLocation)
        {
            // Exceptions here are swallowed, so a failed spatial reference lookup leaves _spRef
            // null, and the response then carries a null spatialReference.
            try
            {
                _jsSerializer = new JavaScriptSerializer();

                _workspaceLocation = workspaceLocation;

                _spRef = GetSpatialReference(browserServiceModule.GetReviewerWorkspaceSpatialReference());
            }
            catch { }
        }

        public byte[] Handler(NameValueCollection boundvariables, string outputformat,
            string requestproperties, out string responseproperties)
        {
            responseproperties = null;
            Dictionary<string, object> workspaceDict = new Dictionary<string, object>()
            {
                {"location", _workspaceLocation},
                {"spatialReference", _spRef}
            };

            JsonObject rootResourceJson = new JsonObject();
            // The dictionary is serialized to JSON text and parsed again into a JsonObject. As a
            // result, spatialReference arrives as a string value, either a code such as "4326" or
            // JSON text, not as a nested object.
            rootResourceJson.AddJsonObject("reviewerWorkspace", new JsonObject(_jsSerializer.Serialize(workspaceDict)));
            return EngineUtilities.EncodeJsonToByteArray(rootResourceJson, outputformat);
        }

        private static string GetSpatialReference(ISpatialReference spatialReference)
        {
            // A positive factory code is returned as its number text. Otherwise the reference is
            // attached to an empty point, and the point's JSON supplies the full spatialReference
            // text, or an empty string if that JSON has no spatialReference.
            if (spatialReference.FactoryCode <= 0)
            {
                IPoint geom = new PointClass
                                {
                                    SpatialReference = spatialReference
                                };
                JsonObject jsonObject;
                return Conversion.ToJsonObject(geom, true).TryGetJsonObject("spatialReference", out jsonObject) ? jsonObject.ToJson() : "";
            }
            return spatialReference.FactoryCode.ToString();
        }
    }
}
