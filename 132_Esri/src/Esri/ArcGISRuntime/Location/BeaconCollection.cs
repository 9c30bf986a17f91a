/*
 * Adapts a core observable beacon array into an observable collection of BeaconInfo, converting
 * each item between its wrapper and core element forms.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Location;

/// <summary>
/// An editable collection of <see cref="BeaconInfo"/> objects.
/// </summary>
internal sealed class BeaconCollection : RuntimeObservableCollection<BeaconInfo>
{
    internal BeaconCollection(CoreArrayObservable beacons) : base(beacons, null)
    {
    }

    /// <summary>
    /// Builds the core element from the wrapper's underlying core beacon info.
    /// </summary>
    private protected override CoreElement CreateElementFromInstance(BeaconInfo element)
    {
        return CoreElement.FromBeaconInfo(element.CoreBeaconInfo);
    }

    /// <summary>
    /// The context argument goes unused; the element's beacon value is read and wrapped directly.
    /// </summary>
    private protected override BeaconInfo CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
    {
        return BeaconInfo.CreateFromCore(coreElement.GetValueAsBeaconInfo());
    }
}
