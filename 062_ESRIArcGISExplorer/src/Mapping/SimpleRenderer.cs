/*
 * Draws every feature with a single symbol. The renderer keeps its own clone of that symbol and
 * listens for the clone's appearance changes; each change pushes the symbol to the native simple
 * renderer and raises RendererChanged for the owning layer. The Symbol setter and
 * SetTableGeometryType both replace a symbol whose type does not fit a known table geometry with a
 * default one. Generic renderers hold no symbol at all.
 */
namespace ESRI.ArcGISExplorer.Mapping
{
    using ESRI.ArcGISExplorer.Geometry;
    using ESRI.ArcGISExplorer.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed partial class SimpleRenderer : FeatureRenderer
    {
        internal unsafe SimpleRenderer(esriCarto.IFeatureRenderer* pFeatureRenderer)
        {
            // OnConstruction must come before Init, because Init's EntryPoint check needs the
            // thread id that OnConstruction records.
            OnConstruction();
            Init(pFeatureRenderer);
            return;
        }

        public SimpleRenderer(GeometryType geometryType)
        {
            OnConstruction();
            // Starts with the default symbol for the given geometry type.
            ConstructSimpleRenderer(Symbol.GetDefault(geometryType));
        }

        public SimpleRenderer(Symbol symbol)
        {
            OnConstruction();
            ConstructSimpleRenderer(symbol);
        }

        public SimpleRenderer()
        {
            OnConstruction();
            ConstructSimpleRenderer(null);
        }

        /// <summary>
        /// Stores a clone, so later edits to the caller's symbol do not reach the renderer. It also
        /// moves the appearance subscription from the old clone to the new one; null clears the
        /// symbol.
        /// </summary>
        private void SetSymbolProperty(Symbol symbol)
        {
            if (IsGenericFeatureRenderer)
            {
                _symbol = null;
            }
            else
            {
                // Created once and reused for every subscribe and unsubscribe.
                if (_symbolAppearanceChangedEvent == null)
                    _symbolAppearanceChangedEvent = new EventHandler(SymbolAppearanceChanged);
#pragma warning disable IDISP004 // Don't ignore return value.
                if (_symbol != null)
                    _symbol.SymbolAppearanceChanged -= _symbolAppearanceChangedEvent;
                _symbol = (symbol == null) ? null : symbol.Clone();
                if (_symbol != null)
                    _symbol.SymbolAppearanceChanged += _symbolAppearanceChangedEvent;
#pragma warning restore IDISP004 // Don't ignore return value.
            }
        }

        /// <summary>
        /// The native renderer is updated before listeners hear of the change.
        /// </summary>
        private void SymbolAppearanceChanged(object sender, EventArgs e)
        {
            UpdateISimpleRenderer();
            RaiseRendererChanged();
        }

        /// <summary>
        /// Installs the geometry type's default symbol when there is no symbol at all, even if the
        /// mapped type is Unknown. It also does so when the current symbol's type differs from a
        /// known mapped type. A matching type, or an Unknown type with a symbol present, keeps the
        /// current symbol.
        /// </summary>
        internal sealed override void SetTableGeometryType(GeometryType geometryType)
        {
            EntryPoint();

            var newSymbolType = Symbol.GeometryTypeToSymbolType(geometryType);
            if ((_symbol == null) || ((_symbol != null) && (_symbol.SymbolType != newSymbolType) && newSymbolType != SymbolType.Unknown))
            {
                SetSymbolProperty(Symbol.GetDefault(geometryType));

                UpdateISimpleRenderer();
                RaiseRendererChanged();
            }
        }
        /// <summary>
        /// Set through SetSymbolProperty as a clone, or null.
        /// </summary>
        private Symbol _symbol;
        private EventHandler _symbolAppearanceChangedEvent;
        private readonly SimpleRendererHandle _iSimpleRenderer = new SimpleRendererHandle();

        /// <summary>
        /// --Internal use only--
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public Symbol Symbol
        {
            get
            {
                Symbol retVal1;

                EntryPoint();

                retVal1 = _symbol;
                return retVal1;
            }
            set
            {
                EntryPoint();

                if (IsGenericFeatureRenderer)
                {
                    _symbol = null;
                }
                else
                {
                    SymbolType symbolType;
                    symbolType = Symbol.GeometryTypeToSymbolType(_tableGeometryType);

                    // When the table geometry type is known and the type of the value passed in does
                    // not match it, the value passed in is discarded and a default symbol for the
                    // table type is used instead.
                    if (value != null && value.SymbolType != symbolType && symbolType != SymbolType.Unknown)
                    {
                        // Here the default is looked up by symbol type rather than by geometry
                        // type. A null value never enters this branch; it clears the symbol
                        // instead.
                        SetSymbolProperty(Symbol.GetDefault(symbolType));
                    }
                    else
                    {
                        SetSymbolProperty(value);
                    }

                    // Both branches push the result to the native renderer and then notify
                    // listeners; a generic renderer does neither.
                    UpdateISimpleRenderer();
                    RaiseRendererChanged();
                }
            }
        }
        /// <summary>
        /// Routing through the Symbol property keeps its type check in force for callers that use
        /// the base methods.
        /// </summary>
        public sealed override Symbol GetSymbol()
        {
            EntryPoint();

            Symbol retVal1;
            retVal1 = this.Symbol;
            return retVal1;
        }
        public sealed override void SetSymbol(Symbol symbol)
        {
            EntryPoint();
            this.Symbol = symbol;
            return;
        }
    }
}
