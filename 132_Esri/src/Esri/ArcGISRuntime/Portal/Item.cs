using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Provides basic information about a portal item including its unique id, title, tags, thumbnail, and
    /// categorical type (such as web map, layer, etc.)
    /// </summary>
    /// <remarks>
    /// <para>An Item has an online presence in an ArcGIS Portal. This online presence provides additional information
    /// about the item including its unique id, author, description, tags, thumbnail, and, most importantly, its categorical type.</para>
    /// <para>
    /// The categorical type of an item signifies the (user-friendly) type of resource that the item represents. For example, the main types
    /// of items are Web Map, Feature Service, or Map Service. The Item class reports this categorical type through string accessors
    /// that typically contain a comma-separated list of words that signify what the resource is. For example, common types are
    /// "Web Map", "Feature Collection", or "Map Service,Server Layer". Further inspection of types and typeKeywords will
    /// reveal more detailed information about the resource.
    /// </para>
    /// <para>This type is not itself instantiable.</para>
    /// </remarks>
    /// <seealso cref="PortalItem"/>
    /// <seealso cref="LocalItem"/>
    /// <seealso cref="PortalUser"/>
    public abstract class Item : INotifyPropertyChanged, ICoreInstanceOwner
    {
        /// <summary>
        /// Guards the lazy caches of this instance. The lazy getters, the Extent setter and
        /// SetThumbnail all take this lock so that a cached value and its initialized flag change
        /// together.
        /// </summary>
        private protected readonly object _thisLock = new object();

        internal abstract CoreItem CoreItem { get; }

        /// <summary>
        /// Registers this wrapper as the owner of the core item, so that later lookups of the same
        /// core object through CreateInstanceOwner return this instance rather than building a new
        /// one.
        /// </summary>
        private protected Item(CoreItem item)
        {
            _coreReference = item;
            _coreReference.SetInstanceOwner(this);
        }

        [return: NotNullIfNotNull(nameof(coreItem))]
        internal static Item? CreateFromCore(CoreItem? coreItem)
        {
            // A null core item gives null, as the NotNullIfNotNull attribute states. Any core type
            // other than portal or local item throws NotSupportedException, so a new core item
            // type needs a case here.
            return coreItem?.CreateInstanceOwner<Item>(item =>
            {
                switch (item.ObjectType)
                {
                    case CoreItemType.PortalItem:
                        return PortalItem.CreateFromCore((CorePortalItem)item);
                    case CoreItemType.LocalItem:
                        return LocalItem.CreateFromCore((CoreLocalItem)item);
                    default:
                        throw new NotSupportedException();
                }
            });
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        /// <remarks>The PropertyChanged event occurs when a property that supports internal setters is changed
        /// within the .NET API.  If the property value is changed by the underlying IRuntimeCore, the PropertyChanged event
        /// will not be fired.</remarks>
        public event PropertyChangedEventHandler? PropertyChanged;

        internal void OnPropertyChanged([CallerMemberName] string? propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Gets the unique portal ID for the item.
        /// </summary>
        /// <remarks>
        /// The ItemId should be a string that uniquely identifies the portal item. It can be used in a call
        /// to ArcGISPortal.GetItemAsync(string) to download the URL and metadata for this item from portal.
        /// The following code:
        /// <code>
        /// await webMapItem.LoadAsync();
        /// Uri theUri = webMapItem.Url;
        /// string theItemID = webMapItem.ItemId
        /// WebMap theWebMap = new WebMap(theUri);
        /// </code>
        /// would return the same results as
        /// <code>
        /// ArcGISPortal ThePortal = await ArcGISPortal.CreateAsync("http://arcgis.com/com/sharing/rest");
        /// PortalItem theItem = await ThePortal.GetItemAsync(theItemID);
        /// Uri theUri = theItem.Url;
        /// WebMap theWebMap = new WebMap(theUri);
        /// </code>
        /// </remarks>
        public string ItemId
        {
            // ItemId is read-only in practice: the setter exists but always throws
            // InvalidOperationException.
            get => CoreItem.ItemId;
            set => throw new InvalidOperationException("Cannot set ItemId value.");
        }

        /// <summary>
        /// Gets the UTC date and time that the database row for PortalItem is created.
        /// </summary>
        /// <returns>Returns the DateTime the item was created.</returns>
        public DateTimeOffset Created
        {
            // The date is converted once and then cached. A missing core date becomes
            // default(DateTimeOffset) rather than null, so callers cannot tell "unknown" apart
            // from the minimum date.
            get => RuntimeLazy.GetNonNull(ref _lazyCreated, _thisLock, CoreItem, c => c.Created?.ToDateTimeOffset() ?? default);
        }

        /// <summary>
        /// Gets the UTC date and time that the database row for PortalItem is last changed in any way.
        /// </summary>
        /// <returns>Returns the DateTime that the item was last modified.</returns>
        public DateTimeOffset Modified
        {
            // Cached like Created. UpdateItemPropertiesAsync clears this cache so that the next
            // read picks up the modified date the server sets.
            get => RuntimeLazy.GetNonNull(ref _lazyModified, _thisLock, CoreItem, c => c.Modified?.ToDateTimeOffset() ?? default);
        }

        // Updated when Properties are accessed: Created, Modified, Tags, TypeKeywords
        private object? _lazyCreated;
        /// <summary>
        /// Null means "not yet read". GetNonNull fills it on first access, so clearing it to null
        /// forces a fresh read.
        /// </summary>
        private object? _lazyModified;

        /// <summary>
        /// Gets the portal item name.
        /// </summary>
        /// <remarks>
        /// The short name or label for the item. Should be unique within the Portal and up to 30
        /// alphanumeric characters, including underscores with no spaces.
        /// </remarks>
        public string Name => CoreItem.Name;

        /// <summary>
        /// Gets or sets the portal item title.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Represents the title of the item as it would appear in the Portal.
        /// </para>
        /// </remarks>
        public string Title
        {
            get => CoreItem.Title;
            set
            {
                CoreItem.Title = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the complete description of the portal item.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Represents the description of the item's content as it would appear in the Portal.
        /// This information is helpful for those searching for content with a description search.
        /// It can also be displayed on the item's homepage.
        /// </para>
        /// </remarks>
        public string Description
        {
            get => CoreItem.Description;
            set
            {
                CoreItem.Description = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the descriptive tags that specify the subjects of the portal item.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Tags are used in Portal to categorize and organize user content. When you set a tag's
        /// value from this C# wrapper, you are not actually updating the tag in the Portal.
        /// In order to update the Portal content, you must call the Item.UpdateItemPropertiesAsync() method
        /// after setting any tags.
        /// </para>
        /// </remarks>
        public IList<string> Tags =>
            RuntimeLazy.GetNonNull(ref _tags, _thisLock, CoreItem, c => new StringCollection(c.Tags));

        /// <summary>
        /// The tags wrapper is built once and returned on every read, so edits made through the
        /// list go to the same collection each time.
        /// </summary>
        private StringCollection? _tags;

        /// <summary>
        /// Gets or sets the portal item's snippet.
        /// </summary>
        /// <remarks>
        /// <para>Portal item snippet.</para>
        /// </remarks>
        public string Snippet
        {
            get => CoreItem.Snippet;
            set
            {
                CoreItem.Snippet = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets a relative or absolute URI to the portal item thumbnail image.
        /// </summary>
        /// <remarks>
        /// <para>Represents the portal item thumbnail image. Typically, this thumbnail image is automatically
        /// generated from the maxExtent. However, the Item class allows you to read
        /// and write custom thumbnail images if desired.</para>
        /// </remarks>
        [Obsolete("Use Item.Thumbnail instead.")]
        public virtual Uri? ThumbnailUri => RuntimeLazy.Get(ref _thumbnailUri, ref _thumbnailUriInitialized, _thisLock, CoreItem, c =>
        {
            // The core thumbnail handle is disposed right after its URI is read. Only the
            // converted Uri is kept.
            using var image = c.Thumbnail;
            return image?.URI.AsRelativeOrAbsoluteUri();
        });

        private Uri? _thumbnailUri;
        /// <summary>
        /// A separate flag is needed because null is a valid cached result (no thumbnail), so null
        /// alone cannot mean "not yet read".
        /// </summary>
        private bool _thumbnailUriInitialized;

        /// <summary>
        /// Gets the portal item thumbnail image as a <see cref="RuntimeImage" />.
        /// </summary>
        /// <remarks>
        /// <para>Represents the portal item thumbnail image. Typically, this thumbnail image is automatically
        /// generated from the maxExtent. However, the Item class allows you to read
        /// and write custom thumbnail images if desired.</para>
        /// </remarks>
        public virtual RuntimeImage? Thumbnail =>
            RuntimeLazy.Get(ref _lazyThumbnail, ref _lazyThumbnailInitialized, _thisLock, CoreItem, c => RuntimeImage.CreateFromCore(c.Thumbnail));

        private RuntimeImage? _lazyThumbnail;
        private bool _lazyThumbnailInitialized;

        internal bool HasThumbnail
        {
            get
            {
                // This reads the core thumbnail directly instead of the cached Thumbnail, so it
                // reflects the current core state and disposes the handle afterwards.
                using var image = CoreItem.Thumbnail;
                if (image == null)
                    return false;

                var loaded = image.LoadStatus == CoreLoadStatus.Loaded;
                // A loaded image counts only if it has pixel data. An image that is not loaded
                // counts if it has a non-empty URI to load from. For example, a loaded image with
                // no data gives false, while an unloaded image with a URI gives true.
                return loaded && image.Image != null || !loaded && !string.IsNullOrEmpty(image.URI);
            }
        }

        /// <summary>
        /// Gets or sets the portal item's "Spatial Reference" which represents the native extent of the map service or file that makes up this item.
        /// </summary>
        /// <remarks>
        /// <para>Portal item native extent.</para>
        /// </remarks>
        public Envelope? Extent
        {
            get => RuntimeLazy.Get(ref _extent, ref _extentInitialized, _thisLock, CoreItem, c => Envelope.CreateFromCore(c.Extent));
            set
            {
                // The core extent and the cached envelope are updated under one lock, so the lazy
                // getter cannot cache a stale core value in between.
                lock (_thisLock)
                {
                    CoreItem.Extent = value?.CoreEnvelope;
                    _extent = value;
                    // The flag is set so that a null value stays cached as null and is not re-read
                    // from the core.
                    _extentInitialized = true;
                }
                // The event is raised outside the lock so that handlers reading this item cannot
                // deadlock on it.
                OnPropertyChanged();
            }
        }

        private Envelope? _extent;
        private bool _extentInitialized;

        /// <summary>
        /// Gets the portal item spatial reference name.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The spatial reference or the geographic extent of the item. Maps that are drawn in ArcGIS Online provide this information.
        /// However, maps that are published by other sources may not supply this information, in which case the property is empty (null).
        /// </para>
        /// </remarks>
        public string? SpatialReferenceName
        {
            get => CoreItem.SpatialReferenceName;
            set
            {
                CoreItem.SpatialReferenceName = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the portal item access information.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Any information about who owns the Item or how they have shared it.
        /// For example, you can specify who created it, who owns it, or perhaps how it was loaded or prepared.
        /// </para>
        /// </remarks>
        public string AccessInformation
        {
            get => CoreItem.AccessInformation;
            set
            {
                CoreItem.AccessInformation = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the terms of use of the portal item.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This provides special information about the access or restriction of the item.
        /// For example, you can specify limitations on the use of the Item such as disclaimers or
        /// reservation of rights, or terms of the license or any other special restrictions.
        /// </para>
        /// </remarks>
        public virtual string? TermsOfUse
        {
            get => CoreItem.TermsOfUse;
            set
            {
                CoreItem.TermsOfUse = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the collection of portal item type keywords.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Type keywords describe the specific format of the item in a way that enables distinguishing the content
        /// of the item from other items with a similar type. Allowed values include well-known strings like MapServer
        /// or ArcGISWebMap or FeatureService or other values specific to the resource type.
        /// </para>
        /// <para>
        /// You can use the TypeKeywords property to populate the Typekeywords property in the arcgis.com item.
        /// </para>
        /// </remarks>
        /// <returns>Returns a collection of TypeKeywords associated with this item.</returns>
        public IList<string> TypeKeywords =>
            RuntimeLazy.GetNonNull(ref _typeKeywords, _thisLock, CoreItem, c => new StringCollection(c.TypeKeywords));

        private StringCollection? _typeKeywords;
        /// <summary>
        /// Asynchronous method returns the item's data.
        /// </summary>
        /// <remarks>The Portal API returns binary objects, including images and other data, within the
        /// response from a separate request from the JSON description of the object. For instance, portal maps
        /// may store their description data as JSON, but the SD data for that map is stored as separate binary data.
        /// Many types of portal content can store binary data, including descriptors, other map packages, compressed
        /// layer data, style resources, and others.</remarks>
        /// <returns>Returns a <see cref="Task"/> returning the <see cref="Stream" /> containing the byte data of the file.</returns>
        public virtual Task<Stream> GetDataAsync()
        {
            // The data is fetched anew from the core item on every call. Nothing is cached here.
            return CoreItem.FetchDataAsync().AsTask();
        }
        /// <summary>
        /// Synchronous method to set a PortalItem image.
        /// </summary>
        /// <remarks>Accepts a Stream of bytes that represents an image that is set as the
        /// thumbnail of the image.  Used to save that thumbnail image data
        /// in conjunction with the PortalItem. </remarks>
        public virtual void SetThumbnail(Stream? imageBytes)
        {
            CoreImage? image = null;
            if (imageBytes != null)
            {
                // The caller's stream is copied into memory so that the core image gets a byte
                // array. The caller's stream is not disposed, and it is read from its current
                // position.
                using (var memStream = new MemoryStream())
                {
                    imageBytes.CopyTo(memStream);
                    image = new CoreImage(memStream.ToArray());
                }
            }

            // A null stream clears the thumbnail. Both thumbnail caches are reset under the lock
            // to match the new core thumbnail.
            lock (_thisLock)
            {
                CoreItem.SetThumbnail(image);
                _lazyThumbnail = RuntimeImage.CreateFromCore(image);
                _lazyThumbnailInitialized = true;
                // ThumbnailUri is cached as null after a local set, because the new image has no
                // URI.
                _thumbnailUri = null;
                _thumbnailUriInitialized = true;
            }

            // Both properties are notified, because either one may be bound to.
            OnPropertyChanged(nameof(Thumbnail));
            OnPropertyChanged(nameof(ThumbnailUri));
        }

        /// <summary>
        /// Asynchronous method that updates this Item on the portal with the values that have been changed locally.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Updates main properties for this item. Additional changes available to this method are the category field (the
        /// one seen on the 'groups' dialog on the portal website when changing the item properties and the property to specify
        /// access permissions:  whether the item content is public, shared with the organization, or private.
        /// </para>
        /// </remarks>
        public Task UpdateItemPropertiesAsync() => UpdateItemPropertiesAsync(CancellationToken.None);

        /// <summary>
        /// Asynchronous method that updates this Item on the portal with the values that have been changed locally.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Updates main properties for this item. Additional changes available to this method are the category field (the
        /// one seen on the 'groups' dialog on the portal website when changing the item properties and the property to specify
        /// access permissions:  whether the item content is public, shared with the organization, or private.
        /// </para>
        /// </remarks>
        [SuppressMessage("Microsoft.Design", "CA1054:Uri parameters should not be strings", Justification = "Compatible with Runtime.")]
        public async Task UpdateItemPropertiesAsync(CancellationToken cancellationToken)
        {
            // Modified is invalidated only after the update succeeds. If the update throws, the
            // cached date stays as it was.
            await UpdateItemPropertiesInternalAsync(cancellationToken);
            _lazyModified = null;
            OnPropertyChanged(nameof(Modified));
        }

        internal abstract Task UpdateItemPropertiesInternalAsync(CancellationToken cancellationToken);

        /// <summary>
        /// This holds a reference to the core item for the life of the wrapper. Subclasses keep
        /// their own typed reference as well.
        /// </summary>
        private readonly CoreItem _coreReference;
    }
}
