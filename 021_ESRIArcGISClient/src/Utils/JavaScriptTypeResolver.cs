using System;
using System.Linq;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    ///  Base Type Resolver for JavaScriptSerializer
    /// </summary>
    internal abstract class JavaScriptTypeResolver
    {
        /// <summary>
        /// Resolves type from a string
        /// </summary>
        /// <param name="id">string id of type</param>
        /// <returns>Type</returns>
        public abstract Type ResolveType(string id);

        /// <summary>
        /// Resolves string from a type
        /// </summary>
        /// <param name="type">type to get a string id from</param>
        /// <returns>string</returns>
        public abstract string ResolveTypeId(Type type);
    }
}
