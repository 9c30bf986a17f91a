using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Represents a collection of class breaks.
    /// </summary>
    /// <seealso cref="ClassBreaksRenderer"/>
    public sealed class ClassBreakCollection : RuntimeObservableCollection<ClassBreak>
    {
        /// <summary>
        /// The collection wraps the given core vector rather than copying it, so edits made through
        /// this collection change the renderer's class breaks directly.
        /// </summary>
        internal ClassBreakCollection(CoreVector classbreaks) : base(classbreaks)
        {
        }

        /// <summary>
        /// Converts a managed class break into a core element when it is added to the collection;
        /// the element refers to the break's existing core object, so the same break is shared, not
        /// cloned.
        /// </summary>
        private protected override CoreElement CreateElementFromInstance(ClassBreak element)
        {
            return CoreElement.FromClassBreak(element.CoreClassBreak);
        }

        /// <summary>
        /// Builds the managed wrapper for a core element read back from the vector. The
        /// synchronization context parameter is not used here.
        /// </summary>
        private protected override ClassBreak CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
            return ClassBreak.CreateFromCore(coreElement.GetValueAsClassBreak());
        }
    }

    /// <summary>
    /// A renderer that assigns symbols to features based on the ranges in their values.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This type represents a renderer that categorizes numeric features based on value. A <see cref="ClassBreaksRenderer"/> 
    /// renders numeric or integer features from the provided <see cref="FieldName"/> into a discrete number of classes (bins). 
    /// Think of the class breaks renderer as a bar chart with the distribution of information combined to show the totality 
    /// of the data set. It uses the range of minimum and maximum values on a graph to help you categorize the everyday 
    /// information. 
    /// The provided <see cref="ClassBreakCollection"/> stores the collection of break values and symbols that denote each class of a graph.
    /// You can also specify a background fill symbol that will be used behind all the graph elements.
    /// </para>
    /// <para>
    /// To create a class breaks renderer, pass a field name and a class break collection into the constructor:
    /// </para>
    /// <code>
    /// // Create the field name for the data
    /// var fieldName = "Fire_Risk_2010-2100_CONUS_CRPS02_04p5_RCP45_Projected_2100_Mean";
    ///
    /// // Create the renderer with the specified field name
    /// var renderer = new ClassBreaksRenderer(fieldName, new ClassBreak[] {
    ///     new ClassBreak(
    ///         description: "0.0135096 - 0.135",
    ///         label: "0.0135096 - 0.135",
    ///         maxValue: 0.135,
    ///         symbol: new SimpleFillSymbol(SimpleFillSymbolStyle.Solid, System.Drawing.Color.Moccasin, null)),
    ///     new ClassBreak(
    ///         description: "0.135 - 1.865",
    ///         label: "0.135 - 1.865",
    ///         maxValue: 1.865,
    ///         symbol: new SimpleFillSymbol(SimpleFillSymbolStyle.Solid, System.Drawing.Color.Red, null)),
    ///     new ClassBreak(
    ///         description: "1.865 - 4.4182253",
    ///         label: "1.865 - 4.4182253",
    ///         maxValue: 4.4182253,
    ///         symbol: new SimpleFillSymbol(SimpleFillSymbolStyle.Solid, System.Drawing.Color.Brown, null)),
    /// });
    /// </code>
    /// </remarks>
    /// <seealso cref="UniqueValueRenderer"/>
    /// <seealso cref="SimpleRenderer"/>
    /// <seealso cref="DictionaryRenderer"/>
    /// <seealso cref="RendererInfo"/>
    [ContentProperty(nameof(ClassBreaks))]
    public class ClassBreaksRenderer : Renderer
    {
        /// <summary>
        /// Kept as its own typed field so members can reach the class breaks renderer API without
        /// casting the base core renderer on every call.
        /// </summary>
        private readonly CoreClassBreaksRenderer _coreReference;

        /// <summary>
        /// Each lazy field is created on first read under _thisLock. The setters update the core
        /// object and the cached wrapper together so the two never disagree.
        /// </summary>
        private ClassBreakCollection? _lazyClassBreaks;
        private Symbol? _lazyDefaultSymbol;
        private Symbol? _lazyBackgroundFillSymbol;
        /// <summary>
        /// Separate flags are needed because null is a valid cached value for these symbols;
        /// without the flag a null symbol would be fetched from the core again on every read.
        /// </summary>
        private bool _lazyBackgroundFillSymbolInitialized;
        private bool _lazyDefaultSymbolInitialized;

        internal CoreClassBreaksRenderer CoreClassBreaksRenderer => _coreReference;

        internal override CoreRenderer CoreRenderer => CoreClassBreaksRenderer;

        /// <summary>
        /// Every public constructor and CreateFromCore route through here, so _coreReference is
        /// always the same object the base Renderer holds.
        /// </summary>
        private ClassBreaksRenderer(CoreClassBreaksRenderer coreRenderer) : base(coreRenderer)
        {
            _coreReference = coreRenderer;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreRenderer))]
        internal static ClassBreaksRenderer? CreateFromCore(CoreClassBreaksRenderer? coreRenderer)
        {
            // CreateInstanceOwner lets one core renderer map to a single managed owner, so
            // repeated wrapping returns a consistent instance rather than new wrappers each time.
            return coreRenderer?.CreateInstanceOwner(c => new ClassBreaksRenderer((CoreClassBreaksRenderer)c));
        }

        /// <summary>
        /// Creates a new instance of <see cref="ClassBreaksRenderer"/>.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ClassBreaksRenderer() : this(new CoreClassBreaksRenderer())
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="ClassBreaksRenderer"/>.
        /// </summary>
        /// <param name="fieldName">Name of the field used to distribute the class breaks.</param>
        /// <param name="classBreaks">Collection of class breaks for the renderer.</param>
        public ClassBreaksRenderer(string fieldName, IEnumerable<ClassBreak>? classBreaks) : this(CreateCoreClassBreaksRenderer(fieldName, classBreaks ?? Enumerable.Empty<ClassBreak>()))
        {

        }


        /// <summary>
        /// A null classBreaks was already replaced by an empty sequence by the caller, so an empty
        /// list gives a renderer with no breaks, where every feature falls to DefaultSymbol.
        /// </summary>
        private static CoreClassBreaksRenderer CreateCoreClassBreaksRenderer(string field, IEnumerable<ClassBreak> classBreaks)
        {
            // Each break's core object is placed into the vector; the managed ClassBreak objects
            // are not retained, and ClassBreaks later builds fresh wrappers from the core vector.
            var coreCB = classBreaks.AsCoreVector(CoreElementType.ClassBreak, (e, cb) => e.SetValueFromClassBreak(cb.CoreClassBreak));
            return new CoreClassBreaksRenderer(field, coreCB);
        }

        /// <summary>
        /// Gets the collection of class breaks used in the <see cref="ClassBreaksRenderer"/>.
        /// </summary>
        public ClassBreakCollection ClassBreaks => RuntimeLazy.GetNonNull(ref _lazyClassBreaks, _thisLock, CoreClassBreaksRenderer, c => new ClassBreakCollection(c.ClassBreaks));

        /// <summary>
        /// Gets or sets the default label to use for the <see cref="ClassBreaksRenderer"/>.
        /// </summary>
        /// <remarks>
        /// The default label is suitable for display in a legend.
        /// Use this property to provide a more descriptive text for display in the legend.
        /// </remarks>
        public string? DefaultLabel
        {
            get => _coreReference.DefaultLabel;
            set
            {
                _coreReference.DefaultLabel = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the default symbol to use for the <see cref="ClassBreaksRenderer"/>.
        /// </summary>
        /// <remarks>
        /// If no class breaks are defined, the <see cref="DefaultSymbol"/> is used to draw all the features.
        ///
        /// When the <see cref="ClassificationMethod"/> is manual, the <see cref="DefaultSymbol"/> is used to draw values that
        /// are greater than the <see cref="MinValue"/> but not covered by any class break. In addition, for a manual method,
        /// if <see cref="MinValue"/> is specified, the <see cref="DefaultSymbol"/> is used to draw features with values
        /// that are less than <see cref="MinValue"/>.
        ///
        /// For other classification methods, the <see cref="DefaultSymbol"/> is used to render values that are not covered by any class break.
        /// </remarks>
        public Symbol? DefaultSymbol
        {
            get => RuntimeLazy.Get(ref _lazyDefaultSymbol, ref _lazyDefaultSymbolInitialized, _thisLock, _coreReference, c => Symbol.CreateFromCore(c.DefaultSymbol));
            set
            {
                // The core value, cached wrapper and initialized flag are written under one lock
                // so a concurrent lazy read cannot cache a stale symbol between the steps.
                lock (_thisLock)
                {
                    _coreReference.DefaultSymbol = value?.CoreSymbol;
                    _lazyDefaultSymbol = value;
                    _lazyDefaultSymbolInitialized = true;
                }
                // Raised outside the lock so property change handlers that read back the renderer
                // cannot deadlock on _thisLock.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the symbol that is drawn as the background for all the class break symbols.
        /// </summary>
        /// <remarks>
        /// This symbol is drawn before all of the graph elements.
        /// </remarks>
        public Symbol? BackgroundFillSymbol
        {
            get => RuntimeLazy.Get(ref _lazyBackgroundFillSymbol, ref _lazyBackgroundFillSymbolInitialized, _thisLock, _coreReference, c => Symbol.CreateFromCore(c.BackgroundFillSymbol));
            set
            {
                lock (_thisLock)
                {
                    _coreReference.BackgroundFillSymbol = value?.CoreSymbol;
                    _lazyBackgroundFillSymbol = value;
                    _lazyBackgroundFillSymbolInitialized = true;
                }
                // Raised outside the lock for the same reason as in DefaultSymbol.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the method used to determine the class breaks for the renderer.
        /// </summary>
        public RendererClassificationMethod ClassificationMethod => (RendererClassificationMethod)_coreReference.ClassificationMethod;

        /// <summary>
        /// Gets or sets the attribute field name used to determine the class breaks for the renderer.
        /// </summary>
        /// <remarks>
        /// For statistical class break methods, the values in this field will be used to compute the class breaks.
        /// </remarks>
        public string? FieldName
        {
            get => _coreReference.FieldName;
            set
            {
                _coreReference.FieldName = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the minimum attribute value used to define the lowest class break.
        /// </summary>
        /// <remarks>
        /// The <see cref="MinValue"/> is useful for filtering specific values out of the statistical analysis.
        ///
        /// Features with values that are less than the <see cref="MinValue"/> will be drawn with the default symbol versus a class break symbol.
        ///
        /// If the <see cref="ClassificationMethod"/> is set to manual and the first class break in the collection
        /// dictates the minimum break value, the <see cref="MinValue"/>
        /// value is not applied. If the minimum break value provided in the class breaks collection is a constant
        /// zero instead of a statistical value, set the <see cref="MinValue"/> to a negative value to ensure matching
        /// features are drawn.
        /// </remarks>
        public double MinValue
        {
            get => _coreReference.MinValue;
            set
            {
                _coreReference.MinValue = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the field that the <see cref="FieldName"/> property will be normalized with.
        /// </summary>
        /// <remarks>
        /// For example, the field specified as a string is most commonly a total population field that tells the fully populated size
        /// of an area (such as a county) in order to let the renderer compute a percent of the population that has red hair.
        /// </remarks>
        public string? NormalizationField
        {
            get => _coreReference.NormalizationField;
            set
            {
                _coreReference.NormalizationField = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the number that will be used in the normalization operation.
        /// </summary>
        /// <remarks>
        /// Each break value will be divided by the normalization total.
        /// </remarks>
        public double NormalizationTotal
        {
            get => _coreReference.NormalizationTotal;
            set
            {
                _coreReference.NormalizationTotal = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the type of normalization to use with the <see cref="NormalizationTotal"/>.
        /// </summary>
        /// <remarks>
        /// Check <see cref="RendererNormalizationType"/> for a list of available normalization types.
        /// </remarks>
        /// <seealso cref="RendererNormalizationType"/>
        public RendererNormalizationType NormalizationType
        {
            get => (RendererNormalizationType)_coreReference.NormalizationType;
            set
            {
                // The cast relies on RendererNormalizationType and the core enum having matching
                // numeric values.
                _coreReference.NormalizationType = (CoreRendererNormalizationType)value;
                OnPropertyChanged();
            }
        }
    }
}
