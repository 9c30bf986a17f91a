/*
 * Serializes a GPResultImageLayer to web-map JSON. It builds the result URL from the service url,
 * job id and parameter name, appends the token, and adds the common layer properties, the
 * lowercased image format and a fixed noData value.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Printing.Utils.Json;

namespace ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers
{
    class GPResultImageSerializer : IWebMapSerializable
    {
        Type IWebMapSerializable.SupportedLayerType
        {
            get { return typeof(ESRI.ArcGIS.Client.Tasks.GPResultImageLayer); }
        }

        string IWebMapSerializable.WebMapTypeName(Layer layer) { return null; }

        JsonObject IWebMapSerializable.ToWebMapLayer(Layer layer)
        {
            ESRI.ArcGIS.Client.Tasks.GPResultImageLayer gpimageLayer = layer as ESRI.ArcGIS.Client.Tasks.GPResultImageLayer;
            if (gpimageLayer == null)
            {
                // Also thrown for a non-null layer of a different type, because the as-cast yields
                // null.
                throw new ArgumentNullException("Layer");
            }

            List<KeyValuePair<string, JsonValue>> pairs = new List<KeyValuePair<string, JsonValue>>();

            // For example, Url U, JobId "j1" and ParameterName "Out" give "U/jobs/j1/results/Out".
            string url = string.Format("{0}/jobs/{1}/results/{2}", gpimageLayer.Url, gpimageLayer.JobId, gpimageLayer.ParameterName);
            pairs.Add(JsonHelper.CreateJsonProperty("url", JsonHelper.AppendTokenString(url, gpimageLayer.Token)));

            pairs.AddRange(JsonHelper.CreateCommonLayerProperties(layer));

            // The format string is the enum member's name in lowercase. For example, a member
            // named Png would be written as "png".
            pairs.Add(JsonHelper.CreateJsonProperty("format",gpimageLayer.ImageFormat.ToString().ToLowerInvariant()));
            
            // NoData should be 0 always -- black pixel.
            pairs.Add(JsonHelper.CreateJsonProperty("noData", 0));

            return new JsonObject(pairs);
        }

         Layer IWebMapSerializable.FromWebMapLayer(JsonObject jsonObject)
        {
            throw new System.NotImplementedException();
        }
    }
}
