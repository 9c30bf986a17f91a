using Esri.ArcGISRuntime.Internal;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Represents a rendering rule for a 
    /// <see cref="Esri.ArcGISRuntime.Layers.ArcGISImageServiceLayer"/>. 
    /// </summary>
    /// <remarks>
    /// Rendering rules are defined on a service end-point basis. For example, a shaded relief 
    /// elevation service can be displayed based on the hillshade functionality. The client can request a hillshade service 
    /// from the shaded relief imageserver by setting the layers <see cref="ArcGISImageServiceLayer.RenderingRule"/> 
    /// property with an instance of the RenderingRule as shown in the code snippet below.
    /// 
    /// <code>
    /// ImageServiceLayer.RenderingRule = new RenderingRule() { RasterFunctionName = "Hillshade Multidirectional" }; 
    /// </code>
    ///
    /// Rendering rules are only applied to ImageServer services. Named functions include 
    /// stretch, classify, tasseled cap, filter, and mosaic.
    /// </remarks>
    public sealed class RenderingRule
    {
        /// <summary>
        /// Gets or sets the name of the raster function to be applied to the image. 
        /// </summary>
        public string RasterFunctionName { get; set; }
        /// <summary>
        /// Gets or sets arguments specific to the raster function.
        /// </summary>
        /// <remarks>
        /// Can any of the basic JSON types: numbers, strings, arrays, objects, Boolean.
        /// </remarks>
        public IDictionary<string, object> RasterFunctionArguments { get; set; }
        /// <summary>
        /// Gets or sets the alias.
        /// </summary>
        /// <remarks>
        /// If this rendering rule is used as a rasterFunctionArgument by another 
        /// rendering rule, this property is the alias of this rendering rule.
        /// Sub class <see cref="RenderingRule"/> of the rasterFunctionArguments 
        /// in the parent rendering rule can be referenced by this property.
        /// </remarks>
        public string VariableName { get; set; }

        /// <summary>
        /// Returns the JSON string representation of the RenderingRule.
        /// </summary>
        /// <returns>JSON representation of the RenderingRule.</returns>
        internal string ToJson()
        {
            return new JsonDictionary(this.ToDictionary()).Stringify();
        }

        /// <summary>
        /// Nested RenderingRule arguments are converted to dictionaries recursively, so the whole
        /// tree serializes as plain JSON objects. Empty or null arguments are left out entirely.
        /// </summary>
        internal IDictionary<string, object> ToDictionary()
        {
            Dictionary<string, object> locDict = new Dictionary<string, object>();
            if (!string.IsNullOrEmpty(this.RasterFunctionName))
                locDict.Add("rasterFunction", this.RasterFunctionName);
            if (this.RasterFunctionArguments != null && this.RasterFunctionArguments.Count > 0)
            {
                Dictionary<string, object> paramDict = new Dictionary<string, object>();
                foreach (var param in this.RasterFunctionArguments)
                {
                    RenderingRule r = param.Value as RenderingRule;
                    // Every other argument value is passed through as it is, so it must already be
                    // something the JSON writer can serialize.
                    paramDict.Add(param.Key, r != null ? r.ToDictionary() : param.Value);
                }
                locDict.Add("rasterFunctionArguments", paramDict);
            }
            if (!string.IsNullOrEmpty(this.VariableName))
                locDict.Add("variableName", this.VariableName);
            return locDict;
        }

        internal static RenderingRule FromDictionary(IDictionary<string, object> dict)
        {
            if (dict == null)
            {
                return null;
            }

            RenderingRule renderingRule = new RenderingRule();
            // "rasterFunction" takes precedence over "functionName" when both keys are present.
            if (dict.ContainsKey("rasterFunction"))
            {
                renderingRule.RasterFunctionName = dict["rasterFunction"] as string;
            }
            else if (dict.ContainsKey("functionName"))
            {
                renderingRule.RasterFunctionName = dict["functionName"] as string;
            }

            if (dict.ContainsKey("variableName"))
            {
                renderingRule.VariableName = dict["variableName"] as string;
            }

            if (dict.ContainsKey("rasterFunctionArguments"))
            {
                var args = dict["rasterFunctionArguments"] as IDictionary<string, object>;
                if (args != null)
                {
                    Dictionary<string, object> paramDict = new Dictionary<string, object>();
                    // The arguments are copied into a new dictionary, so the caller's dictionary
                    // is not shared. Nested rules stay as dictionaries here, because parsed JSON
                    // values are never RenderingRule instances.
                    foreach (var param in args)
                    {
                        RenderingRule r = param.Value as RenderingRule;
                        paramDict.Add(param.Key, r != null ? r.ToDictionary() : param.Value);
                    }
                    renderingRule.RasterFunctionArguments = paramDict;
                }
            }
            return renderingRule;
        }
    }
}
