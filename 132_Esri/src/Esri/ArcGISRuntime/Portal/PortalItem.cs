using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// An item stored in a portal.
    /// </summary>
    /// <remarks>
    /// Written from its callers (Item.CreateFromCore, PreplannedMapArea): the Item of a portal, over
    /// its CorePortalItem (one managed instance per native item, kept as its instance owner), in the
    /// shape of its sibling LocalItem.
    /// </remarks>
    public class PortalItem : Item
    {
        private protected PortalItem(CorePortalItem corePortalItem) : base(corePortalItem)
        {
            CorePortalItem = corePortalItem;
        }

        internal CorePortalItem CorePortalItem { get; }

        internal override CoreItem CoreItem => CorePortalItem;

        /// <summary>
        /// Gets the portal the item is stored in.
        /// </summary>
        public ArcGISPortal? Portal => ArcGISPortal.CreateFromCore(CorePortalItem.Portal);

        internal override Task UpdateItemPropertiesInternalAsync(CancellationToken cancellationToken)
        {
            return CorePortalItem.UpdateItemPropertiesAsync().AsTask(cancellationToken);
        }

        [return: NotNullIfNotNull(nameof(corePortalItem))]
        internal static PortalItem? CreateFromCore(CorePortalItem? corePortalItem) =>
            corePortalItem?.CreateInstanceOwner(c => new PortalItem((CorePortalItem)c));
    }
}
