using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Reduction;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Create and configure the Popup to display feature information.
    /// </summary>
    public sealed partial class PopupDefinition : ICoreInstanceOwner
    {
        private readonly CorePopupDefinition _coreReference;

        private PopupFieldCollection? _lazyFields;
        private PopupMediaCollection? _lazyMedia;
        private PopupRelatedFeaturesDefinition? _lazyPopupRelatedFeaturesDefinition;
        /// <summary>
        /// Tells "read, and was null" apart from "never read", so a null related-features
        /// definition is cached too.
        /// </summary>
        private bool _lazyPopupRelatedFeaturesDefinitionInitialized;

        internal CorePopupDefinition CorePopupDefinition => _coreReference;

        private readonly object _thisLock = new();

        #region Internal constructors and ICoreInstanceOwner

        private PopupDefinition(CorePopupDefinition definition) 
        { 
            _coreReference = definition;
            // Registers this as the owner before CreateFromCore returns. Wrapping the same core
            // definition again then gives back this instance.
            _coreReference.SetInstanceOwner(this);
        }

        [return: NotNullIfNotNull(nameof(definition))]
        internal static PopupDefinition? CreateFromCore(CorePopupDefinition? definition) 
        { 
            // Null in gives null out. Otherwise the existing owner is reused, so each core
            // definition has only one public wrapper.
            return definition?.CreateInstanceOwner(c => new PopupDefinition(c));
        }
        #endregion Internal constructors and ICoreInstanceOwner

        /// <summary>
        /// Constructs a new PopupDefinition.
        /// </summary>
        public PopupDefinition() : this(new CorePopupDefinition()) { }

        // Control whether to allow feature deletion in the Popup.
        /// <summary>
        /// Gets or sets a value indicating whether to allow feature deletion in Popup.
        /// </summary>
        /// <value>
        /// <c>true</c> if allow delete; otherwise, <c>false</c>.
        /// </value>
        public bool AllowDelete
        {
            get { return _coreReference.AllowDelete; }
            set { _coreReference.AllowDelete = value; }
        }

        // Control whether to allow feature editing in the Popup.
        /// <summary>
        /// Gets or sets a value indicating whether to allow feature editing in Popup.
        /// </summary>
        /// <value>
        /// <c>true</c> if allow edit; otherwise, <c>false</c>.
        /// </value>
        public bool AllowEdit
        {
            get { return _coreReference.AllowEdit; }
            set { _coreReference.AllowEdit = value; }
        }


        // Control whether to allow feature geometry editing via Popup if the layer supports geomery editing.
        /// <summary>
        /// Gets or sets a value indicating whether to allow feature geometry editing via Popup if the layer supports geomery editing.
        /// </summary>
        /// <value>
        /// <c>true</c> if allow edit geometry; otherwise, <c>false</c>.
        /// </value>
        public bool AllowEditGeometry
        {
            get { return _coreReference.AllowEditGeometry; }
            set { _coreReference.AllowEditGeometry = value; }
        }


        // A string representing the description of a popup. This value must be localized.
        /// <summary>
        /// Gets or sets the description of the popup. This value must be localized. It supports the HTML tag.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description
        {
            get { return _coreReference.Description; }
            set { _coreReference.Description = value; }
        }

        // _Gets an IList of PopupField (containing PopupField objects). This list defines ordered field properties for Popup.
        /// <summary>
        /// Gets a list of <see cref="PopupField"/> indicating field properties for Popup. The list is ordered.
        /// </summary>
        /// <value>
        /// The fields.
        /// </value>
        public IList<PopupField> Fields =>  RuntimeLazy.GetNonNull(ref _lazyFields, _thisLock, _coreReference, c => new PopupFieldCollection(c.Fields));

        // Gets a list of PopupMedia containing PopupMedia objects. This list defines the media displayed in the Popup. This list is order.
        /// <summary>
        /// Gets a list of <see cref="PopupMedia"/> defining the media displayed in the <see cref="T:Toolkit.UI.Controls.PopupView"/>. The list is ordered. 
        /// </summary>
        /// <value>
        /// The media.
        /// </value>
        public IList<PopupMedia> Media => RuntimeLazy.GetNonNull(ref _lazyMedia, _thisLock, _coreReference, c => new PopupMediaCollection(c.Media));

        // Control whether to allow image and file attachments to be viewed or edited in Popup for editable layers.
        /// <summary>
        /// Gets or sets a value indicating whether to allow image and file attachments to be viewed or edited in Popup for editable layers.
        /// </summary>
        /// <value>
        /// <c>true</c> if show attachments; otherwise, <c>false</c>.
        /// </value>
        public bool ShowAttachments
        {
            get { return _coreReference.ShowAttachments; }
            set { _coreReference.ShowAttachments = value; }
        }

        // Control whether an edit summary is automatically generated and displayed in the Popups when editing features in map updates that update some of the editor tracking attributes.
        /// <summary>
        /// Gets or sets a value indicating whether an edit summary is automatically generated and displayed in the Popup when editing features in map updates that update some of the editor tracking attributes.
        /// </summary>
        /// <value>
        /// <c>true</c> if show edit summary; otherwise, <c>false</c>.
        /// </value>
        public bool ShowEditSummary
        {
            get { return _coreReference.ShowEditSummary; }
            set { _coreReference.ShowEditSummary = value; }
        }

        // A string representing the title of a popup.
        /// <summary>
        /// Gets or sets the title of the popup. This value must be localized. It supports the HTML tag.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public string Title
        {
            get { return _coreReference.Title; }
            set { _coreReference.Title = value; }
        }

        // Control related table records shown in the Popup.
        /// <summary>
        /// Gets or sets a <see cref="PopupRelatedFeaturesDefinition"/>  which controls related table records shown in the Popup.
        /// </summary>
        /// <value>
        /// The related features definition.
        /// </value>
        public PopupRelatedFeaturesDefinition? RelatedFeaturesDefinition
        {
            get { return RuntimeLazy.Get(ref _lazyPopupRelatedFeaturesDefinition, ref _lazyPopupRelatedFeaturesDefinitionInitialized, _thisLock, _coreReference, c => PopupRelatedFeaturesDefinition.CreateFromCore(c.RelatedFeaturesDefinition)); }
            // The core value, the cache and the flag are all set under one lock, matching the lazy
            // getter so they never disagree.
            set { lock (_thisLock) { _coreReference.RelatedFeaturesDefinition = value?.CorePopupRelatedFeaturesDefinition; _lazyPopupRelatedFeaturesDefinition = value; _lazyPopupRelatedFeaturesDefinitionInitialized = true; } }
        }

        // Gets an IList of PopupExpression objects. The Popup expression is named; it is an Arcade expression created by a developer that is evaluated when shown.
        private PopupExpressionCollection? _lazyExpressions;
        /// <summary>
        /// Gets a list of <see cref="PopupExpression"/> objects. The list is ordered.
        /// The Popup expression is an Arcade expression created by a developer that can be evaluated when shown.
        /// </summary>
        /// <value>
        /// The expressions.
        /// </value>
        public IList<PopupExpression> Expressions => RuntimeLazy.GetNonNull(ref _lazyExpressions, _thisLock, _coreReference, c => new PopupExpressionCollection(c.Expressions));

        // Gets an IList of Popup elements (containing PopupElement objects). The list is ordered.
        private PopupElementCollection? _lazyElements;
        /// <summary>
        /// Gets an list of <see cref="PopupElement"/> objects. The list is ordered.
        /// </summary>
        /// <value>
        /// The elements.
        /// </value>
        public IList<PopupElement> Elements => RuntimeLazy.GetNonNull(ref _lazyElements, _thisLock, _coreReference, c => new PopupElementCollection(c.Elements));

        #region Static class methods
        
        // Create a default Popup representation on {Esri.ArcGISRuntime.Data.GeoElement}.
        /// <summary>
        /// Create a default Popup representation on <see cref="Esri.ArcGISRuntime.Data.GeoElement"/>.
        /// </summary>
        /// <param name="geoElement">The GeoElement.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">Thrown when geoElement is null</exception>
        public static PopupDefinition FromGeoElement(GeoElement geoElement) 
        {
            // The null check happens before GetCoreElement, so a null argument throws
            // ArgumentNullException instead of failing deeper in.
            return CreateFromCore(CorePopupDefinition.FromGeoElement(GeoElement.GetCoreElement(geoElement ?? throw new ArgumentNullException(nameof(geoElement)))));
        }
        
        // Create a read-only configuration of Popup definition, which contains the Popup title, description and elements for a given layer.
        /// <summary>
        /// Create a read-only configuration of Popup definition, which contains the Popup title, description and elements for a given popup source.
        /// </summary>
        /// <param name="popupSource">Popup source such as a <see cref="FeatureLayer" />, <see cref="RasterLayer" />, <see cref="Esri.ArcGISRuntime.UI.GraphicsOverlay" /> or <see cref="Esri.ArcGISRuntime.Data.FeatureTable" />.</param>
        /// <returns></returns>
        /// <remarks>
        /// <para>The returned Popup is read-only.</para>
        /// </remarks>
        /// <exception cref="System.ArgumentNullException">Thrown when popupSource is null</exception>
        /// <exception cref="System.ArgumentException">Thrown when popupSource type is not supported</exception>
        public static PopupDefinition FromPopupSource(IPopupSource popupSource) 
        {
            // The match order matters, because a source may satisfy more than one pattern.
            // Registered external handlers are tried only after every built-in type has failed to
            // match.
            var element = popupSource switch
            {
                FeatureLayer featureLayer => CoreElement.FromLayer(featureLayer.CoreLayer),
                GraphicsOverlay graphicsOverlay => CoreElement.FromGraphicsOverlay(graphicsOverlay.CoreGraphicsOverlay),
                RasterLayer rasterLayer => CoreElement.FromLayer(rasterLayer.CoreLayer),
                ArcGISSublayer arcGISSublayer => CoreElement.FromArcGISSublayer(arcGISSublayer.CoreArcGISSublayer),
                DynamicEntityLayer dynamicEntityLayer => CoreElement.FromLayer(dynamicEntityLayer.CoreLayer),
                AggregationFeatureReduction aggregationFeatureReduction => CoreElement.FromAggregationFeatureReduction(aggregationFeatureReduction.CoreAggregationFeatureReduction),
                FeatureTable featureTable => CoreElement.FromFeatureTable(featureTable.CoreFeatureTable),
                SubtypeSubtable subtypeSubtable => CoreElement.FromSubtypeSubtable(subtypeSubtable.CoreSubtypeSubtable),
                null => throw new ArgumentNullException(nameof(popupSource)),
                _ => CoreElementFromExternalPopupSource(popupSource) ?? throw new ArgumentException("popupSource type not supported")
            };
            // The definition built from the source is returned as read-only.
            return CreateFromCore(CorePopupDefinition.FromPopupSource(element));
        }
        #endregion Static class methods
    }
}
