using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Represents a class breaks renderer class break.
    /// </summary>
    public sealed class ClassBreak : INotifyPropertyChanged, ICoreInstanceOwner
    {
        private readonly CoreClassBreak _coreReference;
        private readonly object _thisLock = new object();

        internal CoreClassBreak CoreClassBreak => _coreReference;

        private ClassBreak(CoreClassBreak coreValue)
        {
            _coreReference = coreValue;
            // Registers this wrapper with the core object, so CreateFromCore later returns this
            // same instance instead of a new wrapper.
            _coreReference.SetInstanceOwner(this);
        }

        [return: NotNullIfNotNull(nameof(coreValue))]
        internal static ClassBreak? CreateFromCore(CoreClassBreak? coreValue)
        {
            // Returns the wrapper already registered for the core value, or creates one, so each
            // core class break maps to one ClassBreak.
            return coreValue?.CreateInstanceOwner(c => new ClassBreak(c));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ClassBreak"/> class.
        /// </summary>
        public ClassBreak() : this(new CoreClassBreak()) { }

        /// <summary>
        /// Creates a new instance of the <see cref="ClassBreak"/> with the specified attributes.
        /// </summary>
        /// <param name="description"><see cref="Description"/></param>
        /// <param name="label"><see cref="Label"/></param>
        /// <param name="minValue"><see cref="MinValue"/></param>
        /// <param name="maxValue"><see cref="MaxValue"/></param>
        /// <param name="symbol"><see cref="Symbol"/></param>
        public ClassBreak(string? description, string? label, double minValue, double maxValue, Symbol? symbol) : this(new CoreClassBreak(description, label, minValue, maxValue, symbol?.CoreSymbol)) { }

        /// <summary>
        /// Event raised when a mutable property's value is changed.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the name of the property that calls this method.
        /// </summary>
        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets the class break description.
        /// </summary>
        public string? Description
        {
            get => _coreReference.Description;
            set
            {
                _coreReference.Description = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the class break label.
        /// </summary>
        public string? Label
        {
            get => _coreReference.Label;
            set
            {
                _coreReference.Label = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the class break max value.
        /// </summary>
        public double MaxValue
        {
            get => _coreReference.MaxValue;
            set
            {
                _coreReference.MaxValue = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the class break min value.
        /// </summary>
        public double MinValue
        {
            get => _coreReference.MinValue;
            set
            {
                _coreReference.MinValue = value;
                OnPropertyChanged();
            }
        }

        // Holder for Symbol
        private Symbol? _lazySymbol;
        private bool _lazySymbolInitialized;

        /// <summary>
        /// Gets or sets the class break's symbol.
        /// </summary>
        public Symbol? Symbol
        {
            get => RuntimeLazy.Get(ref _lazySymbol, ref _lazySymbolInitialized, _thisLock, _coreReference, c => Symbol.CreateFromCore(c.Symbol));
            set
            {
                // PropertyChanged is raised after the lock is released, so handlers can read
                // Symbol without blocking.
                lock (_thisLock)
                {
                    _coreReference.Symbol = value?.CoreSymbol;
                    _lazySymbol = value;
                    _lazySymbolInitialized = true;
                }

                OnPropertyChanged();
            }
        }

        // Holder for AlternateSymbols
        private System.Collections.Generic.IList<Symbol>? _lazyAlternateSymbols;
        private bool _lazyAlternateSymbolsInitialized;

        /// <summary>
        /// Gets the collection of alternate symbols for the class break.
        /// </summary>
        public System.Collections.Generic.IList<Symbol> AlternateSymbols => RuntimeLazy.Get(ref _lazyAlternateSymbols, ref _lazyAlternateSymbolsInitialized, _thisLock, _coreReference, c => new Internal.SymbolCollection(c.AlternateSymbols));

        /// <summary>
        /// Deserializes <see cref="ClassBreak"/> from JSON.
        /// </summary>
        /// <param name="json">JSON format</param>
        /// <returns><see cref="ClassBreak"/></returns>
        public static ClassBreak FromJson([StringSyntax("Json")] string json)
        {
            // The null-forgiving operator depends on FromJSON never returning null; parse errors
            // surface from the core call.
            return CreateFromCore(CoreClassBreak.FromJSON(json))!;
        }

        /// <summary>
        /// Serializes <see cref="ClassBreak"/> object to JSON.
        /// </summary>
        /// <returns>JSON formatted string</returns>
        public string ToJson()
        {
            return _coreReference.ToJSON();
        }

        /// <summary>
        /// Creates a new <see cref="ClassBreak"/> object that is a copy of the current instance.
        /// </summary>
        /// <returns>A copy of this <see cref="ClassBreak"/> object.</returns>
        public ClassBreak Clone()
        {
            // The clone gets its own core object and therefore a new wrapper, not this instance.
            return CreateFromCore(CoreClassBreak.Clone());
        }
    }
}
