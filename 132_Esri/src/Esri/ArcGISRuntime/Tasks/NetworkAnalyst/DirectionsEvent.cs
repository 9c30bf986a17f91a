using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// Class representing directions information for some event.
    /// </summary>
    public sealed class DirectionsEvent
    {
        /// <summary>
        /// The list is wrapped, not copied, so later changes to the caller's list show through
        /// EventStrings; passing null throws from the ReadOnlyCollection constructor.
        /// </summary>
        internal DirectionsEvent(IList<DirectionsString> list)
        {
            EventStrings = new ReadOnlyCollection<DirectionsString>(list);
        }

        /// <summary>
        /// Geometry of the event.
        /// </summary>
        public Geometry.Geometry Geometry { get; internal set; }

        /// <summary>
        /// Estimated time of arrival at the event.
        /// </summary>
        public DateTime? Eta { get; internal set; }

        /// <summary>
        /// List of directions instructions.
        /// </summary>
        public IReadOnlyList<DirectionsString> EventStrings { get; private set; }
    }
}
