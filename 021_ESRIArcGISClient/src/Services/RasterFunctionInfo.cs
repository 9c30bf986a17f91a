using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Services
{
    /// <summary>
    /// One entry of the raster functions an image service offers: name, description and help.
    /// </summary>
    public sealed class RasterFunctionInfo
    {
        /// <summary>Gets the name.</summary>
        public string Name { get; internal set; }

        /// <summary>Gets the description.</summary>
        public string Description { get; internal set; }

        /// <summary>Gets the help text.</summary>
        public string Help { get; internal set; }

        internal static RasterFunctionInfo FromDictionary(IDictionary<string, object> dictionary)
        {
            object value;
            var info = new RasterFunctionInfo();
            if (dictionary.TryGetValue("name", out value)) info.Name = value as string;
            if (dictionary.TryGetValue("description", out value)) info.Description = value as string;
            if (dictionary.TryGetValue("help", out value)) info.Help = value as string;
            return info;
        }
    }
}
