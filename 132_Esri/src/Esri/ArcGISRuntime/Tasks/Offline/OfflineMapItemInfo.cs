using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>Stores information that can be used to describe an offline map item.</summary>
    public sealed class OfflineMapItemInfo
    {
        private readonly CoreOfflineMapItemInfo _coreReference;

        internal CoreOfflineMapItemInfo CoreOfflineMapItemInfo => _coreReference;

        private readonly object _thisLock = new object();

        /// <summary>
        /// The tags collection is created once, so edits made through the returned list keep going
        /// to the same core tags.
        /// </summary>
        private StringCollection? _lazyTags;
        /// <summary>
        /// The thumbnail may legitimately be null, so the flag tells whether the cached null is
        /// real or not yet loaded.
        /// </summary>
        private RuntimeImage? _lazyThumbnail;
        private bool _lazyThumbnailInitialized;

        private OfflineMapItemInfo(CoreOfflineMapItemInfo coreOfflineMapItemInfo)
        {
            _coreReference = coreOfflineMapItemInfo;
        }

        /// <summary>
        /// A null core item info gives a null wrapper; the public constructor instead always
        /// creates a fresh core object.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreOfflineMapItemInfo))]
        internal static OfflineMapItemInfo? CreateFromCore(CoreOfflineMapItemInfo? coreOfflineMapItemInfo)
        {
            if (coreOfflineMapItemInfo != null)
                return new OfflineMapItemInfo(coreOfflineMapItemInfo);

            return null;
        }

        /// <summary>Creates a new instance of an OfflineMapItemInfo object.</summary>
        public OfflineMapItemInfo() : this(new CoreOfflineMapItemInfo()) { }

        /// <summary>Gets or sets the item access information.</summary>
        /// <remarks>This information is intended to inform potential users of accessing restrictions due to usage constraints such as limitations on the principals (people, groups, or roles) that are allowed to access the item, legal prohibitions on distributing maps or creating derivative works, and license restrictions requiring acknowledgment of the owner when using the item.</remarks>
        public string? AccessInformation { get => _coreReference.AccessInformation; set => _coreReference.AccessInformation = value; }

        /// <summary>Gets or sets the offline map description.</summary>
        public string? Description { get => _coreReference.Description; set => _coreReference.Description = value; }

        /// <summary>Gets or sets the offline map snippet.</summary>
        public string? Snippet { get => _coreReference.Snippet; set => _coreReference.Snippet = value; }

        /// <summary>Gets the tags for the offline map item.</summary>
        /// <remarks>Tags are words or short phrases that describe an item. These tags allow users to search for items in ArcGIS Online with key words that may not be part of the item's other metadata.</remarks>
        public IList<string> Tags => RuntimeLazy.GetNonNull(ref _lazyTags, _thisLock, _coreReference, c => new StringCollection(c.Tags));

        /// <summary>Gets or sets the terms of use.</summary>
        /// <remarks>This describes any restrictions placed on the item's visibility or access to data. Example: "This item can be used as a basemap only on the indicated web application".</remarks>
        public string? TermsOfUse { get => _coreReference.TermsOfUse; set => _coreReference.TermsOfUse = value; }

        /// <summary>Gets or sets the item thumbnail.</summary>
        public RuntimeImage? Thumbnail
        {
            // The core image is wrapped with a fixed scale of 96, which is then cached together
            // with the wrapper.
            get => RuntimeLazy.Get(ref _lazyThumbnail, ref _lazyThumbnailInitialized, _thisLock, _coreReference, c => RuntimeImage.CreateFromCore(c.Thumbnail, 96f));
            set
            {
                // The setter takes the same lock as the lazy getter, so a concurrent first read
                // cannot overwrite the newly set value with the old core image.
                lock (_thisLock)
                {
                    // The core thumbnail and the cached wrapper are updated together; setting null
                    // clears both.
                    _coreReference.Thumbnail = value?.CoreImage;
                    _lazyThumbnail = value;
                    // Marking it initialized makes later reads return the assigned wrapper itself,
                    // including a null, without asking the core again.
                    _lazyThumbnailInitialized = true;
                }
            }
        }

        /// <summary>Gets or sets the offline map display name.</summary>
        public string? Title { get => _coreReference.Title; set => _coreReference.Title = value; }
    }
}
