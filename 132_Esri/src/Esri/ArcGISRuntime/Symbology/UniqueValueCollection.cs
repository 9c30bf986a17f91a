/*
 * Keeps an observable list of unique values in step with a renderer's core vector. Each
 * UniqueValue added is turned into a core element carrying its core object, and each element read
 * back is wrapped again as a UniqueValue.
 */
namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Provides a collection used to store unique values for a <see cref="UniqueValueRenderer"/>.
    /// </summary>
    public sealed class UniqueValueCollection : RuntimeObservableCollection<UniqueValue>
    {
        internal UniqueValueCollection(RuntimeCoreNet.GeneratedWrappers.CoreVector uniqueValues)
            : base(uniqueValues)
        {
        }

        private protected override RuntimeCoreNet.GeneratedWrappers.CoreElement CreateElementFromInstance(UniqueValue element)
        {
            return RuntimeCoreNet.GeneratedWrappers.CoreElement.FromUniqueValue(element.CoreUniqueValue);
        }

        /// <summary>
        /// The synchronization context is not used here; the wrapper is built on the calling
        /// thread.
        /// </summary>
        private protected override UniqueValue CreateInstanceFromElementSync(RuntimeCoreNet.GeneratedWrappers.CoreElement coreElement, System.Threading.SynchronizationContext? context)
        {
            return UniqueValue.CreateFromCore(coreElement.GetValueAsUniqueValue());
        }
    }
}
