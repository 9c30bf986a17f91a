using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client
{
    ///<summary>
    /// Renderer class the provides methods to load a renderer from Json.
    ///</summary>
    public static class Renderer
    {
        /// <summary>
        /// Creates the appropriate Renderer instance type and populates it from provided JSON.
        /// </summary>
        /// <param name="json">A json encoded renderer object.</param>
        /// <returns>A unique value, simple, or class breaks renderer.</returns>
        public static IRenderer FromJson(string json)
        {
            // Only null is rejected here; an empty or malformed string reaches the parser and
            // surfaces as ArgumentException.
            if (json == null)
                throw new ArgumentNullException("json", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            try
            {
                Utils.JavaScriptSerializer serializer = new Utils.JavaScriptSerializer();
                // Valid JSON that is not an object, such as an array, yields null from the cast
                // and is passed on as null.
                Dictionary<string, object> jsonObject = serializer.DeserializeObject(json) as Dictionary<string, object>;
                return ArcGISJsonReader.JsonDictionaryToRenderer(jsonObject, null, null, null);
            }
            catch (Exception e)
            {
                // Every parsing or conversion failure is wrapped as ArgumentException, with the
                // original exception kept as the inner one.
                throw new ArgumentException(Properties.Resources.JSON_InvalidOrNotSupportedJson, e);
            }
        }
    }
}
