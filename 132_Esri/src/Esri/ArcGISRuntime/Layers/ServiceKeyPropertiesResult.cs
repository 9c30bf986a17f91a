using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Represents the result returned from the <see cref="ArcGISImageServiceLayer.GetServiceKeyPropertiesAsync"/> method.
    /// </summary>
    public sealed class ServiceKeyPropertiesResult
    {
        /// <summary>
        /// Initializes an instance of the ServiceKeyPropertiesResult.
        /// </summary>
        /// <param name="dictionary">Dictionary with which to construct the ServiceKeyPropertiesResult.</param>
        internal ServiceKeyPropertiesResult(IDictionary<string, object> dictionary)
        {
            // Wraps the given dictionary without copying it, so later changes to the source show
            // through; a null dictionary makes the constructor throw.
            this.KeyProperties = new ReadOnlyDictionary<string, object>(dictionary);
        }

        /// <summary>
        /// Gets the properties returned.
        /// </summary>
        public IReadOnlyDictionary<string, object> KeyProperties
        {
            get;
            private set;
        }
    }
}
