using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Represents the result returned from the 
    /// <see cref="ArcGISImageServiceLayer.GetRasterKeyPropertiesAsync"/> method.
    /// </summary>
    public sealed class RasterKeyPropertiesResult
    {
        /// <summary>
        /// Initializes an instance of the RasterKeyPropertiesResult.
        /// </summary>
        /// <param name="dictionary">Dictionary with which to construct the RasterKeyPropertiesResult.</param>
        internal RasterKeyPropertiesResult(IDictionary<string, object> dictionary)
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
