using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.UtilityNetworks {
    /// <summary>
    /// Represents filter information for a utility network.
    /// </summary>
    public sealed class UtilityAssociationsFilter {
        /// <summary>
        /// The wrapper keeps only this core reference and caches nothing, so every property reads
        /// or writes the core filter directly and reflects changes made through any other wrapper
        /// of it.
        /// </summary>
        internal CoreUtilityAssociationsFilter CoreUtilityAssociationsFilter { get; }

        /// <summary>
        /// Shared by the public constructor, which builds a new core filter from a filter type, and
        /// by CreateFromCore, which wraps one that already exists.
        /// </summary>
        private UtilityAssociationsFilter(CoreUtilityAssociationsFilter filter) {
            CoreUtilityAssociationsFilter = filter;
        }

        /// <summary>
        /// Null in gives null out, and the attribute tells the compiler that a non-null argument
        /// yields a non-null result.
        /// </summary>
        [return: NotNullIfNotNull(nameof(filter))]
        internal static UtilityAssociationsFilter? CreateFromCore(CoreUtilityAssociationsFilter? filter)
        {
            // A new wrapper is made on every call, so two wrappers of one core filter are not
            // reference-equal.
            if (filter != null)
                return new UtilityAssociationsFilter(filter);

            return null;
        }

        /// <summary>
        /// Creates a <see cref="UtilityAssociationsFilter"/> with the specified type.
        /// </summary>
        /// <param name="filterType">The filter type.</param>
        public UtilityAssociationsFilter(UtilityAssociationsFilterType filterType) : this(new CoreUtilityAssociationsFilter((CoreUtilityAssociationsFilterType)filterType)) {
        }

        /// <summary>
        /// Gets the asset group the filter is referencing.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This field will only be filled when the <see cref="FilterType"/> is <see cref="UtilityAssociationsFilterType.Connectivity"/> and
        /// the connectivity mode is set to <see cref="UtilityElementTraceConnectivityMode.Full"/>.
        /// When filtering for <see cref="UtilityAssociationType.Connectivity"/>, a connectivity association yields two assets belonging to
        /// two distinct feature layers (junction and edge). This field will be null unless both assets share the same feature layer.
        /// </para>
        /// </remarks>
        public UtilityAssetGroup? AssetGroup => UtilityAssetGroup.CreateFromCore(CoreUtilityAssociationsFilter.AssetGroup);

        /// <summary>
        /// Gets the asset type the filter is referencing.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This field will only be filled when the <see cref="FilterType"/> is <see cref="UtilityAssociationsFilterType.Connectivity"/>
        /// and the connectivity mode is set to <see cref="UtilityElementTraceConnectivityMode.Full"/>. When filtering for <see cref="UtilityAssociationType.Connectivity"/>,
        /// a connectivity association yields two assets belonging to two distinct asset types (junction and edge).
        /// This field will be null unless both assets share the same asset type.
        /// </para>
        /// </remarks>
        public UtilityAssetType? AssetType => UtilityAssetType.CreateFromCore(CoreUtilityAssociationsFilter.AssetType);

        /// <summary>
        /// Gets or sets the description of this filter.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This property can contain a brief explanation of the filter's attributed. It can be used for further identification.
        /// </para>
        /// </remarks>
        public string? Description {
            get { return CoreUtilityAssociationsFilter.Description; }
            // The value, null included, goes straight to the core filter; nothing is stored here.
            set { CoreUtilityAssociationsFilter.Description = value; }
        }

        /// <summary>
        /// Gets the type of the filter.
        /// </summary>
        public UtilityAssociationsFilterType FilterType => (UtilityAssociationsFilterType)CoreUtilityAssociationsFilter.FilterType;

        /// <summary>
        /// Gets the network source the filter is referencing.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This field will only be filled when the <see cref="FilterType"/> is
        /// <see cref="UtilityAssociationsFilterType.Connectivity"/> and the connectivity mode is set to <see cref="UtilityElementTraceConnectivityMode.Full"/>.
        /// When filtering for <see cref="UtilityAssociationType.Connectivity"/>, a connectivity association yields two assets belonging to two
        /// distinct network sources (junction and edge). This field will be null unless both assets share the same network source.
        /// </para>
        /// </remarks>
        public UtilityNetworkSource? NetworkSource => UtilityNetworkSource.CreateFromCore(CoreUtilityAssociationsFilter.NetworkSource);

        /// <summary>
        /// Gets or sets the title of this filter.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This property can contain the name or title of the filter. It can be used to display this filter's information.
        /// </para>
        /// </remarks>
        public string? Title {
            get { return CoreUtilityAssociationsFilter.Title; }
            // Same pass-through as Description: the next read comes from the core filter.
            set { CoreUtilityAssociationsFilter.Title = value; }
        }
    }
}
