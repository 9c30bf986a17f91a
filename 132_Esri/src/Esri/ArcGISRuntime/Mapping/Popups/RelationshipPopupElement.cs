using System.Collections.Generic;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// A relationship popup element used to display the details of a related table (feature layer) belonging to the same popup definition.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The root popup definition contains any relationship popup elements and references the data behind those popup definitions via the relationship IDs.
    /// The root geo-model object, whether a feature or geo-element, contains the relationship (geoRelationKey) which binds them together for the
    /// <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/> popup viewer experience.
    /// <para/>
    /// All relationships must be created through the service and configured via layer IDs.
    /// <para/>
    /// The block of code above shows the creation of a relationship popup element.
    /// </para>
    /// <para>
    /// Popup element relationships are not available for geo-elements.
    /// </para>
    /// </remarks>
    /// <example>
    /// This code creates a relationship popup element to show attributes from a table that feature layer "Facilities" has a relationship with.
    /// Note that the values 1 and 3 in this example are dependent on the table and how the relationships are structured,
    /// 1 being the ID of the table the relationship is with and 3 the ID of the relationship. These are both configured in ArcGIS Online.
    /// <code language="csharp">
    /// RelationshipPopupElement relationshipPopupElement = new RelationshipPopupElement(1); // Layer id of the service we wish to relate to.
    /// relationshipPopupElement.RelationshipId = 3; // Id of the service relationship.
    /// relationshipPopupElement.Description = "Gets the number of users who live near me";
    /// relationshipPopupElement.Title = "Population";
    /// </code>
    /// </example>
    public sealed class RelationshipPopupElement : PopupElement
    {
        /// <summary>
        /// Built on first access and reused, so every read of OrderByFields returns the same
        /// collection over the core list.
        /// </summary>
        private OrderByCollection? _lazyOrderByFields;

        /// <summary>
        /// The cast always succeeds because both constructors pass a CoreRelationshipPopupElement
        /// to the base.
        /// </summary>
        internal CoreRelationshipPopupElement CoreRelationshipPopupElement => (CoreRelationshipPopupElement)CorePopupElement;

        /// <summary>
        /// Private so wrappers over existing core objects are made only through CreateFromCore.
        /// </summary>
        private RelationshipPopupElement(CoreRelationshipPopupElement corePopupElement) : base(corePopupElement)
        {
        }

        /// <summary>
        /// A non-null core element always yields a non-null wrapper; null yields null.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("corePopupElement")]
        internal static RelationshipPopupElement? CreateFromCore(CoreRelationshipPopupElement? corePopupElement)
        {
            if (corePopupElement is null)
            {
                return null;
            }

            return new RelationshipPopupElement(corePopupElement);
        }

        /// <summary>
        /// Constructs a <c>RelationshipPopupElement</c> with the associated relationship ID (associated feature layer) provided.
        /// </summary>
        /// <param name="relationshipId">The ID of the associated feature layer.</param>
        public RelationshipPopupElement(long relationshipId) : this(new CoreRelationshipPopupElement(relationshipId)) { }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The popup definition's description.</value>
        /// <remarks>
        /// <para>The <c>Description</c> property <c>AsText</c> is applied when <see cref="PopupElement.AsText"/> is not
        /// provided. It corresponds to the relationship element <c>Description</c> for a relationship popup element when the popup
        /// is published as a web map.
        /// </para>
        /// </remarks>
        public string Description
        {
            get
            {
                return CoreRelationshipPopupElement.Description;
            }
            set
            {
                // Null is stored as an empty string so the core never holds a null description.
                CoreRelationshipPopupElement.Description = value ?? string.Empty;
            }
        }

        /// <summary>
        /// Gets or sets the number of relationship items that appear in a popup's for viewing.
        /// </summary>
        /// <value>The number of relationship items that appear in a popup's for viewing.</value>
        /// <remarks>
        /// <para>This property controls how many items show by default. The rest can be accessed by paging
        /// through the results.</para>
        /// <para>On <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/>.
        /// </para>
        /// </remarks>
        public int DisplayCount
        {
            get
            {
                return CoreRelationshipPopupElement.DisplayCount;
            }
            set
            {
                // The value is passed to the core unchanged; no range check is made here.
                CoreRelationshipPopupElement.DisplayCount = value;
            }
        }

        /// <summary>
        /// Gets the collection of sequential field names (attribute names) by which to order.
        /// </summary>
        /// <value>The collection of order-by fields (field names).</value>
        /// <remarks>
        /// <para>OrderByFields corresponds to the relationship element orderByField when the popup is published as a web map.
        /// The order-by fields are not applied in <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/>.
        /// </para>
        /// </remarks>
        /// <example>
        /// The code below shows the standard approach for setting up a relationship popup element and adding it to a popup definition.
        /// <code language="csharp"><![CDATA[
        /// var party = features.First();
        /// var popupDefinition = party.PopupDefinition;
        /// if (popupDefinition is not null)
        /// {
        ///     RelationshipPopupElement relationshipPopupElement = new RelationshipPopupElement(1) // Layer id of the service we wish to relate to.
        ///     {
        ///         RelationshipId = 3, // Id of the service relationship.
        ///         Description = "Gets the number of people who live near me",
        ///         Title = "Population",
        ///         DisplayCount = 3,
        ///     };
        ///     relationshipPopupElement.OrderByFields.Add(new OrderBy("DRIVE_DIST", SortOrder.Descending));
        ///     popupDefinition.Elements.Add(relationshipPopupElement);
        /// }
        /// ]]></code>
        /// </example>
        public IList<OrderBy> OrderByFields
        {
            get
            {
                // The collection wraps the core list, so items added or removed through it change
                // the core element directly.
                return RuntimeLazy.GetNonNull(ref _lazyOrderByFields, _thisLock, CoreRelationshipPopupElement, static c => new OrderByCollection(c.OrderByFields));
            }
        }

        /// <summary>
        /// Gets the unique identifier of the relationship.
        /// </summary>
        /// <value>The unique ID of the relationship.</value>
        /// <remarks>
        /// <para>
        /// The <see cref="RelationshipPopupElement" /> enables unified popups functionality. Applications can directly interact with relationship popup elements and construct unified popups completely within the viewer runtime.
        /// </para>
        /// <para>
        /// Relationships must be created in the service and configured via layer IDs. This read only value is implicitly defined
        /// and published as part of a <see cref="FeatureLayer" /> in a web map.
        /// </para>
        /// </remarks>
        public long RelationshipId
        {
            get
            {
                return CoreRelationshipPopupElement.RelationshipId;
            }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        /// <remarks>
        /// <para>The relationship element has an inherent title that can be published as part of the popup definition.
        /// It corresponds to the popup relationship element's <c>popupElement.title</c> property when the popup is published as a web map.
        /// </para>
        /// </remarks>
        public string Title
        {
            get
            {
                return CoreRelationshipPopupElement.Title;
            }
            set
            {
                // Null is stored as an empty string so the core never holds a null title.
                CoreRelationshipPopupElement.Title = value ?? string.Empty;
            }
        }
    }
}
