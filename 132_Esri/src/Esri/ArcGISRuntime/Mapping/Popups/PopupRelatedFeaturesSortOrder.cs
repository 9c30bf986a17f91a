using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Defines the relationship field and sort order for a collection of fields.
    /// This class translates directly to the service defined related record field ordering definition.
    /// </summary>
    public sealed class PopupRelatedFeaturesSortOrder
    {
        // Private member to store reference to PopupRelatedFeaturesSortOrder handled by this object.
        private readonly CorePopupRelatedFeaturesSortOrder _coreReference;

        /// <summary>
        /// The core reference to the object
        /// </summary>
        internal CorePopupRelatedFeaturesSortOrder CorePopupRelatedFeaturesSortOrder => _coreReference;

        // Private member to store the thread-safe lock object.
        private readonly object _thisLock = new();

        // Hidden constructor. Stores created native object.
        internal PopupRelatedFeaturesSortOrder(CorePopupRelatedFeaturesSortOrder relatedFeaturesSortOrder) =>
            _coreReference = relatedFeaturesSortOrder;

        /// <summary>Constructor. Returns a .NET type for this native object</summary>
        /// <returns>Returns .NET type referencing the provided native object or null if is provided with null.</returns>
        [return: NotNullIfNotNull("relatedFeaturesSortOrder")]
        internal static PopupRelatedFeaturesSortOrder? CreateFromCore(CorePopupRelatedFeaturesSortOrder? relatedFeaturesSortOrder) =>
            relatedFeaturesSortOrder == null ? null : new(relatedFeaturesSortOrder);

        /// <summary>
        /// Initializes an instance of the <see cref="PopupRelatedFeaturesSortOrder"/> class.
        /// </summary>
        public PopupRelatedFeaturesSortOrder() :
            this(new())
        {
        }

        /// <summary>
        /// Gets or sets the <see cref="OrderBy"/> field to define related features order within the popup.
        /// When specified, this field is used generate a popup query to fetch related features.
        /// </summary>
        public OrderBy OrderByField
        {
            // A separate initialized flag is needed because null is a valid result. A null field
            // alone could not tell "not read yet" apart from "native object has no order-by
            // field".
            get => RuntimeLazy.Get(ref _lazyOrderByField, ref _lazyOrderByFieldInitialized, _thisLock, _coreReference, c => OrderBy.CreateFromCore(c.OrderByField));
            set
            {
                // The native write and both cache fields change under the lock the getter also
                // uses. This keeps a concurrent read from pairing the new native value with a
                // stale wrapper.
                lock (_thisLock)
                {
                    // Assigning null clears the native field. That null is then cached as the
                    // current value.
                    _coreReference.OrderByField = value?.CoreOrderBy;
                    _lazyOrderByField = value;
                    // Marking the cache initialized makes the next get return the assigned
                    // instance, or null, instead of rebuilding a wrapper from the native object.
                    _lazyOrderByFieldInitialized = true;
                }
            }
        }
        private OrderBy? _lazyOrderByField;
        private bool _lazyOrderByFieldInitialized;

        /// <summary>
        /// Gets or sets the relationship ID that corresponds to a valid relationship between the current layer and a relationship source layer.
        /// This is used to generate a query for the related features if the SortOrder field is populated.
        /// </summary>
        public long RelationshipId
        {
            get => _coreReference.RelationshipId;
            // Passed straight through. This class does not validate the ID against any
            // relationship.
            set => _coreReference.RelationshipId = value;
        }
    }
}
