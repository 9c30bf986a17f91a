/*
 * Describes a keyed map change: what kind of change, and which key.
 */
namespace Esri.ArcGISRuntime.Internal
{
    internal interface IMapChangedEventArgs<K>
    {
        CollectionChange CollectionChange { get; }

        K Key { get; }
    }
}
