using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping.Labeling;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>Defines how features in the layer will be labeled.</summary>
    /// <remarks>
    /// <para>This class allows you to define how labels are applied to features.</para>
    /// </remarks>
    public sealed class LabelDefinition
    {
        private readonly CoreLabelDefinition _coreReference;

        private LabelExpression? _lazyExpression;
        private LabelStackSeparatorCollection? _lazyStackSeparators;
        private TextSymbol? _lazyTextSymbol;
        private bool _lazyTextSymbolInitialized;
        private LabelAngle? _lazyAngle;
        private bool _lazyAngleInitialized;
        private RuntimeStringObjectDictionary? _unknownJson;
        private RuntimeStringObjectDictionary? _unsupportedJson;

        private readonly object _thisLock = new object();

        /// <summary>
        /// Private, so instances come only from CreateFromCore; each wrapper owns exactly one core
        /// definition and forwards every property to it.
        /// </summary>
        private LabelDefinition(CoreLabelDefinition coreLabelDefinition)
        {
            _coreReference = coreLabelDefinition;
        }

        internal CoreLabelDefinition CoreLabelDefinition => _coreReference;
        [return: NotNullIfNotNull(nameof(coreLabelDefinition))]
        internal static LabelDefinition? CreateFromCore(CoreLabelDefinition coreLabelDefinition)
        {
            // Returns null for null, which NotNullIfNotNull declares, so callers that pass a
            // non-null core object need no null check.
            if (coreLabelDefinition == null)
            {
                return null;
            }

            return new LabelDefinition(coreLabelDefinition);
        }

        /// <summary>Gets or sets the deconfliction setting.</summary>
        public LabelDeconflictionStrategy DeconflictionStrategy {
            // Enum values are cast straight across, so each public enum has to match the core
            // enum's numeric values one for one.
            get => (LabelDeconflictionStrategy)_coreReference.DeconflictionStrategy;
            set => _coreReference.DeconflictionStrategy = (CoreLabelDeconflictionStrategy)value;
        }
        /// <summary>Gets or sets the label expression.</summary>
        /// <value>One of the <see cref="LabelExpression"/> subclasses.</value>
        public LabelExpression Expression {
            get
            {
                // The getter builds the managed expression from the core one only once and caches
                // it under _thisLock; later reads return the same instance, so the setter has to
                // replace the cache as well, or reads would keep returning the old expression.
                return RuntimeLazy.GetNonNull(ref _lazyExpression, _thisLock, _coreReference, static c => LabelExpression.CreateFromCore(c.Expression));
            }
            set
            {
                // Null is rejected here because the getter can never return null and the core
                // needs a concrete expression to hold.
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                // The core write and the cache update share one lock, so a concurrent getter
                // cannot fill the cache from the core value that is being replaced.
                lock (_thisLock)
                {
                    _coreReference.Expression = value.CoreExpression;
                    _lazyExpression = value;
                }
            }
        }
        /// <summary>Gets or sets the FeatureBoundaryOverlapStrategy.</summary>
        /// <remarks>The label overlap setting concerns overlapping the feature boundary.</remarks>
        public LabelOverlapStrategy FeatureBoundaryOverlapStrategy {
            get => (LabelOverlapStrategy)_coreReference.FeatureBoundaryOverlapStrategy;
            set => _coreReference.FeatureBoundaryOverlapStrategy = (CoreLabelOverlapStrategy)value;
        }
        /// <summary>Gets or sets the FeatureInteriorOverlapStrategy.</summary>
        /// <remarks>Label overlap concerns overlapping the interior of the feature.</remarks>
        public LabelOverlapStrategy FeatureInteriorOverlapStrategy {
            get => (LabelOverlapStrategy)_coreReference.FeatureInteriorOverlapStrategy;
            set => _coreReference.FeatureInteriorOverlapStrategy = (CoreLabelOverlapStrategy)value;
        }
        /// <summary>Gets or sets the LabelOverlapStrategy.</summary>
        /// <remarks>Label overlap concerns overlapping other labels.</remarks>
        public LabelOverlapStrategy LabelOverlapStrategy {
            get => (LabelOverlapStrategy)_coreReference.LabelOverlapStrategy;
            set => _coreReference.LabelOverlapStrategy = (CoreLabelOverlapStrategy)value;
        }
        /// <summary>Gets or sets the connection between labels for a polyline.</summary>
        public LabelLineConnection LineConnection {
            get => (LabelLineConnection)_coreReference.LineConnection;
            set => _coreReference.LineConnection = (CoreLabelLineConnection)value;
        }
        /// <summary>Gets or sets the orientation of the labels for a polyline.</summary>
        public LabelLineOrientation LineOrientation {
            get => (LabelLineOrientation)_coreReference.LineOrientation;
            set => _coreReference.LineOrientation = (CoreLabelLineOrientation)value;
        }
        /// <summary>Gets or sets the maximum scale for labeling.</summary>
        public double MaxScale {
            // Scale values go to the core unchanged, with no check here on their range or on how
            // MaxScale relates to MinScale.
            get => _coreReference.MaxScale;
            set => _coreReference.MaxScale = value;
        }
        /// <summary>Gets or sets the minimum scale for labeling.</summary>
        public double MinScale {
            get => _coreReference.MinScale;
            set => _coreReference.MinScale = value;
        }
        /// <summary>Gets or sets the strategy that controls the label generation for multipart features.</summary>
        public LabelMultipartStrategy MultipartStrategy {
            get => (LabelMultipartStrategy)_coreReference.MultipartStrategy;
            set => _coreReference.MultipartStrategy = (CoreLabelMultipartStrategy)value;
        }
        /// <summary>Gets or sets the name of the label classification.</summary>
        public string? Name {
            get => _coreReference.Name;
            set => _coreReference.Name = value;
        }
        /// <summary>Gets or sets the label offset distance.</summary>
        public double OffsetDistance {
            get => _coreReference.OffsetDistance;
            set => _coreReference.OffsetDistance = value;
        }
        /// <summary>Gets or sets a value determining what action to take when a label overrun occurs, if at all.</summary>
        public LabelOverrunStrategy OverrunStrategy {
            get => (LabelOverrunStrategy)_coreReference.OverrunStrategy;
            set => _coreReference.OverrunStrategy = (CoreLabelOverrunStrategy)value;
        }
        /// <summary>Gets or sets a value determining the way labels are placed.</summary>
        public Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement Placement {
            get => (Esri.ArcGISRuntime.ArcGISServices.LabelingPlacement)_coreReference.Placement;
            set => _coreReference.Placement = (CoreLabelingPlacement)value;
        }
        /// <summary>Gets or sets the placement priority.</summary>
        public double Priority {
            get => _coreReference.Priority;
            set => _coreReference.Priority = value;
        }
        /// <summary>Gets or sets the distance for which to remove label duplication.</summary>
        public double RemoveDuplicatesDistance {
            get => _coreReference.RemoveDuplicatesDistance;
            set => _coreReference.RemoveDuplicatesDistance = value;
        }
        /// <summary>Gets or sets a value determining the scope of a label for which deduplication occurs.</summary>
        public LabelRemoveDuplicatesStrategy RemoveDuplicatesStrategy {
            get => (LabelRemoveDuplicatesStrategy)_coreReference.RemoveDuplicatesStrategy;
            set => _coreReference.RemoveDuplicatesStrategy = (CoreLabelRemoveDuplicatesStrategy)value;
        }
        /// <summary>Gets or sets the minimum distance between along-line repeated labels.</summary>
        public double RepeatDistance {
            get => _coreReference.RepeatDistance;
            set => _coreReference.RepeatDistance = value;
        }
        /// <summary>Gets or sets the RepeatStrategy.</summary>
        /// <remarks>Determines what action, if any, to take when label repeat occurs.</remarks>
        public LabelRepeatStrategy RepeatStrategy {
            get => (LabelRepeatStrategy)_coreReference.RepeatStrategy;
            set => _coreReference.RepeatStrategy = (CoreLabelRepeatStrategy)value;
        }
        /// <summary>Gets or sets the alignment used when stacking a label across multiple rows.</summary>
        public LabelStackAlignment StackAlignment {
            get => (LabelStackAlignment)_coreReference.StackAlignment;
            set => _coreReference.StackAlignment = (CoreLabelStackAlignment)value;
        }
        /// <summary>Gets or sets the position at which a stacked label breaks.</summary>
        public LabelStackBreakPosition StackBreakPosition {
            get => (LabelStackBreakPosition)_coreReference.StackBreakPosition;
            set => _coreReference.StackBreakPosition = (CoreLabelStackBreakPosition)value;
        }
        /// <summary>Gets or sets the StackRowLength.</summary>
        /// <remarks>
        /// When stacking a label across multiple lines, this property represents the desired maximum
        /// number of letters per line.
        /// </remarks>
        public double StackRowLength {
            get => _coreReference.StackRowLength;
            set => _coreReference.StackRowLength = value;
        }
        /// <summary>Gets the StackSeparators.</summary>
        /// <remarks>List of <see cref="LabelStackSeparator"/> that determine when and how to break stack rows.</remarks>
        public IList<LabelStackSeparator> StackSeparators => RuntimeLazy.GetNonNull(ref _lazyStackSeparators, _thisLock, _coreReference, static c => new LabelStackSeparatorCollection(c.StackSeparators));
        /// <summary>Gets or sets the strategy used when a label consists of multiple rows of text.</summary>
        public LabelStackStrategy StackStrategy {
            get => (LabelStackStrategy)_coreReference.StackStrategy;
            set => _coreReference.StackStrategy = (CoreLabelStackStrategy)value;
        }
        /// <summary>Gets or sets the text layout of the labels.</summary>
        public LabelTextLayout TextLayout {
            get => (LabelTextLayout)_coreReference.TextLayout;
            set => _coreReference.TextLayout = (CoreLabelTextLayout)value;
        }

        /// <summary>Gets or sets the TextOrientation.</summary>
        /// <remarks>
        /// Determines how text is placed when drawn at an angle.
        /// </remarks>
        public LabelTextOrientation TextOrientation {
            get => (LabelTextOrientation)_coreReference.TextOrientation;
            set => _coreReference.TextOrientation = (CoreLabelTextOrientation)value;
        }
        /// <summary>
        /// Gets and sets the <see cref="TextSymbol"/> used for labeling.
        /// </summary>
        public TextSymbol? TextSymbol {
            // Null is a valid result of the core conversion, so a separate initialized flag
            // records that the lookup ran; without it a null symbol would be read from the core
            // again on every access.
            get => RuntimeLazy.Get(ref _lazyTextSymbol, ref _lazyTextSymbolInitialized, _thisLock, _coreReference, static c => TextSymbol.CreateFromCore(c.TextSymbol));
            // The setter still tolerates null through value?.CoreTextSymbol; the attribute only
            // warns callers at compile time.
            [param: DisallowNull]
            set
            {
                lock (_thisLock)
                {
                    _coreReference.TextSymbol = value?.CoreTextSymbol;
                    _lazyTextSymbol = value;
                    // Setting the flag together with the cache makes the next getter return this
                    // value, null included, without reading the core.
                    _lazyTextSymbolInitialized = true;
                }
            }
        }
        /// <summary>Gets or sets whether to label with coded values.</summary>
        public bool UseCodedValues {
            get => _coreReference.UseCodedValues;
            set => _coreReference.UseCodedValues = value;
        }
        /// <summary>Gets or sets the LabelDefinition where clause.</summary>
        /// <remarks>This is where clause used to filter what gets labeled.</remarks>
        public string? WhereClause {
            get => _coreReference.WhereClause;
            set => _coreReference.WhereClause = value;
        }
        /// <summary>
        /// Gets or sets the label angle.
        /// </summary>
        public LabelAngle? Angle {
            // Uses the same lazy pattern as TextSymbol: a null angle is a legitimate cached
            // result, so a flag rather than the field's null value marks that it has been read.
            get => RuntimeLazy.Get(ref _lazyAngle, ref _lazyAngleInitialized, _thisLock, _coreReference, static cr => LabelAngle.CreateFromCore(cr.Angle));
            set {
                // The core value, cached instance and flag change under one lock so a reader never
                // sees one updated without the others.
                lock (_thisLock)
                {
                    _coreReference.Angle = value?.CoreLabelAngle;
                    _lazyAngle = value;
                    _lazyAngleInitialized = true;
                }
            }
        }
        /// <summary>Gets or sets the strategy for placing labels on geometry.</summary>
        public LabelGeometryStrategy GeometryStrategy {
            get => (LabelGeometryStrategy)_coreReference.GeometryStrategy;
            set => _coreReference.GeometryStrategy = (CoreLabelGeometryStrategy)value;
        }
        /// <summary>Gets the collection of unknown properties that were present when parsing the object.</summary>
        [Obsolete("Use ToJson() to get all the object's JSON data.")]
        public IReadOnlyDictionary<string, object?> UnknownJson => RuntimeLazy.GetNonNull(ref _unknownJson, _thisLock, _coreReference, static c => new RuntimeStringObjectDictionary(c.UnknownJSON, true));

        /// <summary>Gets the collection of known properties that are not supported.</summary>
        [Obsolete("Use ToJson() to get all the object's JSON data.")]
        public IReadOnlyDictionary<string, object?> UnsupportedJson => RuntimeLazy.GetNonNull(ref _unsupportedJson, _thisLock, _coreReference, static c => new RuntimeStringObjectDictionary(c.UnsupportedJSON, true));

        /// <summary>
        /// Creates a <see cref="LabelDefinition"/> instance from its JSON representation.
        /// </summary>
        /// <param name="json">The JSON representation of the label definition.</param>
        /// <returns>A <see cref="LabelDefinition"/> instance.</returns>
        public static LabelDefinition? FromJson([StringSyntax(StringSyntaxAttribute.Json)] string json) => CreateFromCore(CoreLabelDefinition.FromJSON(json ?? throw new ArgumentNullException(nameof(json))));

        /// <summary>Converts this label definition to a JSON string representation.</summary>
        /// <returns>JSON text that represents this instance.</returns>
        /// <seealso cref="FromJson"/>
        public string ToJson() => _coreReference.ToJSON();

        /// <summary>
        /// Keeps the managed separators and the core vector in step by converting each element in
        /// both directions.
        /// </summary>
        private class LabelStackSeparatorCollection : RuntimeObservableCollection<LabelStackSeparator>
        {
            public LabelStackSeparatorCollection(CoreVector tables) : base(tables, null, false)
            {
            }

            private protected override CoreElement? CreateElementFromInstance(LabelStackSeparator element)
            {
                return CoreElement.FromLabelStackSeparator(element.CoreSeparator);
            }

            private protected override LabelStackSeparator? CreateInstanceFromElementSync(CoreElement coreElement, System.Threading.SynchronizationContext? context)
            {
                // The core element is assumed to hold a separator, since this collection only ever
                // stores separators.
                return LabelStackSeparator.CreateFromCore(coreElement.GetValueAsLabelStackSeparator()!);
            }
        }
    }
}
