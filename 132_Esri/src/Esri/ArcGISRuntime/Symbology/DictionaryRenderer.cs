using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A renderer that uses a symbol dictionary to determine how to render features.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This type represents a renderer that uses a symbol dictionary style
    /// to determine symbols, or specifies additional fields used to improve performance. The style encloses all symbols that are specifically related
    /// to a given theme of data. Such dictionaries can then be stored in the .stylx format, allowing the classification schema to be reused over and over
    /// again without the need for the symbol descriptions.
    /// </para>
    /// <para>
    /// You can also use <strong>Arcade</strong> expressions to increase the symbol's appearance and add more advanced capabilities.
    /// </para>
    /// <para>
    /// Although the <see cref="DictionaryRenderer"/> isn't defined in terms of <see cref="Renderer.VisualVariables"/>, you may still add
    /// <see cref="VisualVariable"/> objects to the renderer in <see cref="Renderer.VisualVariables"/> with <see cref="VisualVariableType.Size"/>, 
    /// <see cref="VisualVariableType.Rotation"/>, and <see cref="VisualVariableType.Transparency"/>. 
    /// The <see cref="DictionaryRenderer"/> simply ignores the <see cref="VisualVariable.ValueExpression"/> and 
    /// <see cref="VisualVariable.Field"/> from the visual variable. 
    /// </para>
    /// <para>
    /// Having visual variables in a <see cref="DictionaryRenderer"/> allows you to specify the range of rotation, size, and transparency
    /// that you'd like to use with your dictionary renderer, allowing you to add styles on top of your existing style.
    /// </para>
    /// </remarks>
    public class DictionaryRenderer : Renderer
    {
        /// <summary>
        /// Kept as its own typed field so members can reach the dictionary renderer API without
        /// casting the base core renderer.
        /// </summary>
        private readonly CoreDictionaryRenderer _coreReference;

        private DictionarySymbolStyle? _symbolDictionary;

        private ArcadeExpression? _lazyArcadeExpression;
        private bool _lazyArcadeExpressionInitialized;
        /// <summary>
        /// The override dictionaries have no initialized flags because their getters never cache
        /// null; a null value is refused by the setters instead.
        /// </summary>
        private IDictionary<string, string>? _symbologyFieldOverrides;
        private IDictionary<string, string>? _textFieldOverrides;

        internal CoreDictionaryRenderer CoreDictionaryRenderer => _coreReference;

        internal override CoreRenderer CoreRenderer => CoreDictionaryRenderer;

        private DictionaryRenderer(CoreDictionaryRenderer coreRenderer) : base(coreRenderer)
        {
            _coreReference = coreRenderer;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreRenderer))]
        internal static DictionaryRenderer? CreateFromCore(CoreDictionaryRenderer? coreRenderer)
        {
            // CreateInstanceOwner keeps one managed owner per core renderer, so wrapping the same
            // core object again returns a consistent instance.
            return coreRenderer?.CreateInstanceOwner(c => new DictionaryRenderer((CoreDictionaryRenderer)c));
        }

        /// <summary>
        /// Gets or sets the symbol dictionary of a dictionary renderer.
        /// </summary>
        /// <remarks>
        /// The symbol dictionary must be populated. It's not possible to retrieve <see cref="DictionaryRenderer"/>'s
        /// symbol dictionary and change one of the configurations. Instead, you must access a new symbol dictionary,
        /// modify its configuration, and apply it to <see cref="DictionaryRenderer"/>'s <see cref="SymbolDictionaryStyle"/>
        /// property.
        /// </remarks>
        /// <exception cref="ArgumentNullException">The value is null.</exception>
        public DictionarySymbolStyle SymbolDictionaryStyle
        {
            get => RuntimeLazy.GetNonNull(ref _symbolDictionary, _thisLock, _coreReference, c => DictionarySymbolStyle.CreateFromCore(c.DictionarySymbolStyle));
            set
            {
                lock (_thisLock)
                {
                    // The null check throws before either field is touched, so a rejected null
                    // leaves both the core style and the cache unchanged.
                    _coreReference.DictionarySymbolStyle = value?.CoreDictionarySymbolStyle ?? throw new ArgumentNullException(nameof(value));
                    _symbolDictionary = value;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the scale expression of a dictionary renderer.
        /// </summary>
        /// <remarks>
        /// You can use <see cref="ArcadeExpression"/> to create a <see cref="DictionaryRenderer"/>. The expression type must be numeric.
        /// 
        /// Use this expression if the range of size, rotation, or transparency from the <see cref="Renderer.VisualVariables"/> property
        /// isn't sufficient and you want to customize the scales at which they transition between sizes.
        /// </remarks>
        public ArcadeExpression? ScaleExpression
        {
            // The initialized flag separates "not yet read" from a real null expression, so
            // clearing the expression does not make every later read query the core again.
            get => RuntimeLazy.Get(ref _lazyArcadeExpression, ref _lazyArcadeExpressionInitialized, _thisLock, _coreReference, c => ArcadeExpression.CreateFromCore(c.ScaleExpression));
            set
            {
                lock (_thisLock)
                {
                    _coreReference.ScaleExpression = value?.CoreArcadeExpression;
                    _lazyArcadeExpression = value;
                    _lazyArcadeExpressionInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the symbology field override of a dictionary renderer.
        /// </summary>
        /// <remarks>
        /// <see cref="DictionaryRenderer"/> allows for fields names to be overridden to provide better performance. This is useful
        /// when the dictionary symbol style contains attribute name values that are different to the feature
        /// attribute names.
        /// </remarks>
        /// <exception cref="ArgumentNullException">The value is null.</exception>
        public IDictionary<string, string> SymbologyFieldOverrides
        {
            // The wrapper built on first read stays cached until replaced by the setter, so later
            // reads return the same dictionary object.
            get => RuntimeLazy.GetNonNull(ref _symbologyFieldOverrides, _thisLock, _coreReference, c => new RuntimeStringStringDictionary(c.SymbologyFieldOverrides, false));
            set
            {
                lock (_thisLock)
                {
                    // The assigned dictionary is converted to a core dictionary at this point; the
                    // core holds that converted form, while the getter returns the caller's own
                    // object from the cache.
                    _coreReference.SymbologyFieldOverrides = value?.ToCoreDictionary() ?? throw new ArgumentNullException(nameof(value));
                    _symbologyFieldOverrides = value;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the text field overrides of a dictionary renderer.
        /// </summary>
        /// <remarks>
        /// A dictionary that maps symbol dictionary text string fields and feature fields. For example, if you have two symbol 
        /// dictionary text string fields named `Text_1` and `Text_2`, and they represent the `ENY` and `NAM` feature attributes,
        /// you can create a <see cref="DictionaryRenderer"/> with a <see cref="TextFieldOverrides"/> dictionary 
        /// with the `[{"ENY","Text_1"},{"NAM","Text_2"}]` mapping.
        /// </remarks>
        /// <exception cref="ArgumentNullException">The value is null.</exception>
        public IDictionary<string, string> TextFieldOverrides
        {
            get => RuntimeLazy.GetNonNull(ref _textFieldOverrides, _thisLock, _coreReference, c => new RuntimeStringStringDictionary(c.TextFieldOverrides, false));
            set
            {
                lock (_thisLock)
                {
                    // Same as SymbologyFieldOverrides: the null check runs before any state
                    // changes, and the caller's dictionary becomes the cached value.
                    _coreReference.TextFieldOverrides = value?.ToCoreDictionary() ?? throw new ArgumentNullException(nameof(value));
                    _textFieldOverrides = value;
                }
                OnPropertyChanged();
            }
        }
    }
}
