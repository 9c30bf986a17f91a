using System.Collections.ObjectModel;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Represents a collection of <see cref="ElevationSource"/>.
    /// </summary>
    public sealed class ElevationSourceCollection : ObservableCollection<ElevationSource>
    {
        /// <summary>
        /// Gets the element with the specified identifier.
        /// </summary>
        /// <value>The element with the specified identifier.</value>
        public ElevationSource this[string id]
        {
            get
            {
                foreach (var it in this)
                {
                    // Null entries are skipped. The first match by ID wins when IDs repeat, and
                    // null is returned when no source matches.
                    if ((it != null) && (it.ID == id))
                    {
                        return it;
                    }
                }

                return null;
            }
        }
    }
}
