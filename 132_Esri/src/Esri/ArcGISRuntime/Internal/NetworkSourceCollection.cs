/*
 * Exposes an observable native array of utility network sources, turning each element into a
 * source through UtilityNetworkSource.CreateFromCore, while converting a source back into an
 * element throws NotSupportedException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.UtilityNetworks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	[ExcludeFromCodeCoverage]
	internal class NetworkSourceCollection: RuntimeObservableCollection<UtilityNetworkSource>
    {
	    internal NetworkSourceCollection(CoreArrayObservable arrayObservable) :base(arrayObservable, null)
	    {
	    }

	    private protected override CoreElement CreateElementFromInstance(UtilityNetworkSource element)
        {
            // No managed-to-native conversion is provided for sources.
            throw new NotSupportedException();
        }

        private protected override UtilityNetworkSource CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
            return UtilityNetworkSource.CreateFromCore(coreElement.GetValueAsUtilityNetworkSource());
        }
    }
}
