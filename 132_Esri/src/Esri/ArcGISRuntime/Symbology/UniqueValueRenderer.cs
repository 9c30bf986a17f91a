using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Draws features according to the matching unique values.
    /// </summary>
    /// <remarks>
    /// A unique value is an attribute value or set of attribute values. In addition to specifying the attribute field(s) to use for generating the renderer, 
    /// you must supply a list of unique values. You must supply a symbol for each unique value, including the default unique value if there 
    /// are unique values that are not supplied. The unique attributes are used to control which features get drawn with which symbol. 
    /// In addition, if more than one field is supplied, the unique values must be set in the same order as the fields.
    /// </remarks> 
    [Internal.ContentProperty(nameof(UniqueValues))]
    public class UniqueValueRenderer : Renderer
    {
        /// <summary>
        /// Holds the renderer state; the cached wrappers below are built from it on demand.
        /// </summary>
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreUniqueValueRenderer _coreReference;
        /// <summary>
        /// Cache of the default symbol wrapper. The separate flag lets a cached null mean "no
        /// default symbol" rather than "not yet read".
        /// </summary>
        private Symbol? _lazyDefaultSymbol;
        private bool _lazyDefaultSymbolInitialized;
        private StringCollection? _lazyFieldNames;
        private UniqueValueCollection? _lazyUniqueValues;
        internal RuntimeCoreNet.GeneratedWrappers.CoreUniqueValueRenderer CoreUniqueValueRenderer => _coreReference;
        /// <summary>
        /// Lets the base Renderer reach the same core object through its own typed accessor.
        /// </summary>
        internal override RuntimeCoreNet.GeneratedWrappers.CoreRenderer CoreRenderer => CoreUniqueValueRenderer;
        private UniqueValueRenderer(RuntimeCoreNet.GeneratedWrappers.CoreUniqueValueRenderer coreRenderer) : base(coreRenderer)
        {
            _coreReference = coreRenderer;
        }

        /// <summary>
        /// The attribute tells the nullability analysis that a non-null argument always gives a
        /// non-null result.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreRenderer))]
        internal static UniqueValueRenderer? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUniqueValueRenderer? coreRenderer)
        {
            // Registers this wrapper as the instance owner of the core renderer.
            return coreRenderer?.CreateInstanceOwner(c => new UniqueValueRenderer((RuntimeCoreNet.GeneratedWrappers.CoreUniqueValueRenderer)c));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UniqueValueRenderer"/> class.
        /// </summary>
        public UniqueValueRenderer() : this(new RuntimeCoreNet.GeneratedWrappers.CoreUniqueValueRenderer()) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UniqueValueRenderer"/> class for the given <paramref name="fieldNames"/>.
        /// </summary>
        /// <param name="fieldNames">Attribute fields for establishing unique values.</param>
        /// <param name="uniqueValues">Unique values and associated symbols.</param>
        /// <param name="defaultLabel">Default label.</param>
        /// <param name="defaultSymbol">Default symbol.</param>
        public UniqueValueRenderer(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<UniqueValue> uniqueValues, string defaultLabel, Symbol defaultSymbol)
            : this(CreateCoreUniqueValueRenderer(fieldNames, uniqueValues, defaultLabel, defaultSymbol))
        {
        }
        /// <summary>
        /// Null field or value lists are passed to the core constructor as null rather than as
        /// empty vectors.
        /// </summary>
        private static RuntimeCoreNet.GeneratedWrappers.CoreUniqueValueRenderer CreateCoreUniqueValueRenderer(System.Collections.Generic.IEnumerable<string>? fields, 
            System.Collections.Generic.IEnumerable<UniqueValue>? uniqueValues,
            string label, 
            Esri.ArcGISRuntime.Symbology.Symbol? symbol)
        {
            var coreSymbol = symbol?.CoreSymbol;
            // The temporary core vectors are disposed once the core renderer has been built from
            // them.
            using var coreFields = fields is null ? null : CoreVectorExtensions.AsCoreVectorString(fields);
            // Each UniqueValue contributes its own core object, so the renderer holds core state
            // that is also reachable from that UniqueValue.
            using var coreUniqueValues = uniqueValues is null ? null : CoreVectorExtensions.AsCoreVector(uniqueValues, RuntimeCoreNet.GeneratedWrappers.CoreElementType.UniqueValue, 
                (e, uv) => e.SetValueFromUniqueValue(uv.CoreUniqueValue));

            return new RuntimeCoreNet.GeneratedWrappers.CoreUniqueValueRenderer(coreFields, coreUniqueValues, label, coreSymbol);
        }

        /// <summary>
        /// Gets or sets the default label.
        /// </summary>
        /// <remarks>
        /// The text representing this value, if none of the <see cref="UniqueValues"/> values match.
        /// </remarks>
        public string DefaultLabel
        {
            get { return _coreReference.DefaultLabel; }
            set { _coreReference.DefaultLabel = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Gets or sets the default symbol.
        /// </summary>
        /// <remarks>
        /// The symbol used to represent this value, if none of the <see cref="UniqueValues"/> values match.
        /// </remarks>
        public Symbol? DefaultSymbol
        {
            // Read once under _thisLock and then served from the cache; later changes made
            // directly on the core object are not picked up.
            get { return RuntimeLazy.Get<Symbol, CoreUniqueValueRenderer>(ref _lazyDefaultSymbol, ref _lazyDefaultSymbolInitialized, _thisLock, _coreReference,
                c => Symbol.CreateFromCore(c.DefaultSymbol)); }
            set
            {
                // The core write and the cache update happen under one lock, so a concurrent
                // getter never sees one without the other.
                lock (_thisLock)
                {
                    _coreReference.DefaultSymbol = value?.CoreSymbol;
                    // A null assignment is cached too, and the flag marks the cache as valid.
                    _lazyDefaultSymbol = value!;
                    _lazyDefaultSymbolInitialized = true;
                }
                // Raised outside the lock so handlers do not run while it is held.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the field names that define the unique values for this renderer.
        /// </summary>
        public StringCollection FieldNames => RuntimeLazy.GetNonNull(ref _lazyFieldNames, _thisLock, CoreUniqueValueRenderer,
            coreUniqueValueRenderer => new StringCollection(coreUniqueValueRenderer.FieldNames));

        /// <summary>
        /// Gets the set of unique values and related preferred symbols. 
        /// </summary>
        public UniqueValueCollection UniqueValues => RuntimeLazy.GetNonNull(ref _lazyUniqueValues, _thisLock, CoreUniqueValueRenderer,
            coreUniqueValueRenderer => new UniqueValueCollection(coreUniqueValueRenderer.UniqueValues));
    }
}
