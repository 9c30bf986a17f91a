/*
 * Base for managed feed wrappers, each holding the core feed it was built from. CreateFromCore
 * picks the concrete subclass from the core object's type tag.
 */
using System;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geotriggers
{
    /// <summary>
    /// The base class for a live data feed that is monitored for a geotrigger to evaluate.
    /// </summary>
    public abstract class GeotriggerFeed
    {
        internal GeotriggerFeed(CoreGeotriggerFeed coreGeotriggerFeed)
        {
            CoreGeotriggerFeed = coreGeotriggerFeed;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreGeotriggerFeed))]
        internal static GeotriggerFeed? CreateFromCore(CoreGeotriggerFeed? coreGeotriggerFeed)
        {
            if (coreGeotriggerFeed == null)
            {
                return null;
            }
            else
            {
                // A null core gives null. The location feed tag builds a LocationGeotriggerFeed.
                // Any other tag throws NotSupportedException instead of returning a partial
                // wrapper.
                return coreGeotriggerFeed.ObjectType switch
                {
                    CoreGeotriggerFeedType.LocationGeotriggerFeed => LocationGeotriggerFeed.CreateFromCore((CoreLocationGeotriggerFeed)coreGeotriggerFeed),
                    _ => throw new NotSupportedException($"Type: {coreGeotriggerFeed.ObjectType} not supported."),
                };
            }
        }

        internal CoreGeotriggerFeed CoreGeotriggerFeed
        {
            get;
        }
    }
}
