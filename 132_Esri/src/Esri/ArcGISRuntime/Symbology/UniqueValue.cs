using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A class that combines values into an instance to be used in rendering features for <see cref="UniqueValueRenderer"/>.
    /// </summary>
    public sealed class UniqueValue : INotifyPropertyChanged, ICoreInstanceOwner
    {
        /// <summary>
        /// All scalar properties pass straight through to this core object.
        /// </summary>
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreUniqueValue _coreReference;

        private System.Collections.Generic.IList<Esri.ArcGISRuntime.Symbology.Symbol>? _lazyAlternateSymbols;
        private ObjectCollection? _lazyValues;
        private Symbol? _lazySymbol;
        private bool _lazySymbolInitialized;
        internal RuntimeCoreNet.GeneratedWrappers.CoreUniqueValue CoreUniqueValue => _coreReference;
        // LOCK ORDER 0
        private readonly object _thisLock = new object();
        /// <summary>
        /// Registers this wrapper as the core object's owner so that CreateFromCore returns this
        /// same instance.
        /// </summary>
        private UniqueValue(RuntimeCoreNet.GeneratedWrappers.CoreUniqueValue coreValue)
        {
            _coreReference = coreValue;
            // Must run in the constructor, or later wraps of the same core object would create
            // duplicate wrappers.
            _coreReference.SetInstanceOwner(this);
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreValue))]
        internal static UniqueValue? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUniqueValue? coreValue)
        {
            return coreValue?.CreateInstanceOwner(c => new UniqueValue(c));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UniqueValue"/> class.
        /// </summary>
        public UniqueValue() : this(new RuntimeCoreNet.GeneratedWrappers.CoreUniqueValue()) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UniqueValue"/> class with a prepopulated unique value representation.
        /// </summary>
        /// <param name="description">Text description.</param>
        /// <param name="label">Text value to display in the legend for this value.</param>
        /// <param name="symbol">Symbol.</param>
        /// <param name="value">Value to match.</param>
        public UniqueValue(string description, string label, Symbol symbol, object value): this(new RuntimeCoreNet.GeneratedWrappers.CoreUniqueValue(description, label, symbol?.CoreSymbol,
            new object?[]{value}.AsCoreVectorNullable(RuntimeCoreNet.GeneratedWrappers.CoreElementType.Variant,
                (e, obj)=>e.SetAttributeValue(obj, false))))
        {
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets the text value to display in the legend for this value.
        /// </summary>
        public string Label
        {
            get { return _coreReference.Label; }
            set { _coreReference.Label = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Gets or sets the text description.
        /// </summary>
        public string Description
        {
            get { return _coreReference.Description; }
            set { _coreReference.Description = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Gets or sets the values to match.
        /// </summary>
        public ObjectCollection Values => RuntimeLazy.GetNonNull(ref _lazyValues, _thisLock, _coreReference,
            coreReference => new ObjectCollection(coreReference.Values));

        /// <summary>
        /// Gets or sets the symbol to use when this value is matched.
        /// </summary>
        public Symbol Symbol
        {
            // The same lazy pattern as DefaultSymbol: the flag lets a null symbol be cached.
            get { return RuntimeLazy.Get(ref _lazySymbol, ref _lazySymbolInitialized, _thisLock, _coreReference,
                c => Symbol.CreateFromCore(c.Symbol)); }
            // The core write and the cache update share the lock, and the change notification is
            // raised after it is released.
            set { lock (_thisLock) { 
                    _coreReference.Symbol = value?.CoreSymbol;
                    _lazySymbol = value!;
                    _lazySymbolInitialized = true;} OnPropertyChanged();} }

        /// <summary>
        /// Gets a collection of symbols that are alternates to use.
        /// </summary>
        public System.Collections.Generic.IList<Symbol> AlternateSymbols => RuntimeLazy.GetNonNull(ref _lazyAlternateSymbols, _thisLock, _coreReference,
            coreReference => new Internal.SymbolCollection(coreReference.AlternateSymbols));

        /// <summary>
        /// Copies the unique value instance.
        /// </summary>
        public UniqueValue Clone()
        {
            // Wraps a new core object, so the copy has its own wrapper and caches.
            return CreateFromCore(CoreUniqueValue.Clone());
        }

        /// <summary>
        /// Creates a unique value from a json string.
        /// </summary>
        public static UniqueValue FromJson([System.Diagnostics.CodeAnalysis.StringSyntax("Json")] string json)
        {
            // Returns null if the core parser does.
            return CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUniqueValue.FromJSON(json));
        }

        /// <summary>
        /// Returns the json representation of the unique value.
        /// </summary>
        public string ToJson()
        {
            return CoreUniqueValue.ToJSON();
        }
    }
}
