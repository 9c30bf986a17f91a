using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// Information about attribute cost
    /// </summary>
    public sealed class CostAttribute
    {
        /// <summary>
        /// Only code inside this assembly can create one, so every instance is filled in by the
        /// library and callers see the setters as read-only.
        /// </summary>
        internal CostAttribute()
        {
        }

        /// <summary>
        /// Network attribute name
        /// </summary>
        public string AttributeName { get; internal set; }

        /// <summary>
        /// Unit type (one of <see cref="AttributeUnit"/>)
        /// </summary>
        public AttributeUnit Unit { get; internal set; }

        /// <summary>
        /// Parameters and their arguments as descriptive metadata
        /// </summary>
        public IReadOnlyDictionary<string, object> Parameters { get; internal set; }
    }
}
