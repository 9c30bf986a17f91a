using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Provides basic information about a portal item that is saved to disk and comes
    /// from or could be shared to a portal item.
    /// </summary>
    /// <seealso cref="Item" />
    /// <seealso cref="PortalItem" />
    public sealed class LocalItem : Item
    {
        /// <summary>
        /// A typed copy of the same core object passed to the base, so local-only members need no
        /// cast.
        /// </summary>
        private readonly CoreLocalItem _coreReference;

        internal CoreLocalItem CoreLocalItem => _coreReference;

        internal override CoreItem CoreItem => _coreReference;

        internal LocalItem(CoreLocalItem item) : base(item)
        {
            _coreReference = item;
        }

        [return: NotNullIfNotNull(nameof(item))]
        internal static LocalItem? CreateFromCore(CoreLocalItem? item)
        {
            // Reuses the wrapper already registered for this core object, if there is one. A null
            // input gives null.
            return item?.CreateInstanceOwner(c => new LocalItem((CoreLocalItem)c));
        }

        /// <summary>
        /// Gets or sets the original item id.
        /// </summary>
        /// <remarks>When converted, for example from an APK file to a Mobile Map Package, the new LocalItem
        /// may have an OriginalPortalItemId that refers to the original portal item.  This original ID will
        /// also be returned as part of the LocalItem.GetAvailableCapabilitiesAsync results.</remarks>
        public string OriginalPortalItemId
        {
            get => CoreLocalItem.OriginalPortalItemId;
            set
            {
                CoreLocalItem.OriginalPortalItemId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the path to the content on disk.
        /// </summary>
        /// <remarks>The path to the content on disk.</remarks>
        public string Path
        {
            get => CoreLocalItem.Path;
            // Path is read-only in practice: assigning to it always throws
            // InvalidOperationException.
            set => throw new InvalidOperationException("Cannot set Path value.");
        }

        /// <summary>
        /// Gets the portal URL associated with this item.
        /// </summary>
        /// <remarks>Gets the portal URL associated with this item.</remarks>
        public Uri? PortalUri => RuntimeLazy.Get(ref _lazyPortalUri, ref _lazyPortalUriInitialized, _thisLock, _coreReference, c => c.PortalURL?.AsRelativeOrAbsoluteUri());

        private Uri? _lazyPortalUri;
        private bool _lazyPortalUriInitialized;

        /// <summary>
        /// Gets the item type.
        /// </summary>
        /// <remarks>If possible, this value will represent the type of content on disk.  If the content type
        /// is not known, this value will be LocalItemType.Unknown and the caller should attempt to use type-keywords
        /// to determine the content type.</remarks>
        public LocalItemType Type
        {
            get => (LocalItemType)CoreLocalItem.Type;
            // Type is read-only in practice: assigning to it always throws
            // InvalidOperationException.
            set => throw new InvalidOperationException("Cannot set Type value.");
        }

        internal override Task UpdateItemPropertiesInternalAsync(CancellationToken cancellationToken)
        {
            // The token is applied only to the awaiting task through AsTask. The core update call
            // itself receives no token.
            return CoreLocalItem.UpdateItemPropertiesAsync().AsTask(cancellationToken);
        }
    }
}
