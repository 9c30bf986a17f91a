using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Drawing;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// An abstract base class representing a type of <see cref="Symbol"/> that can be used to symbolize a polygon feature or
    /// polygon geometry.
    /// </summary>
    /// <since>100.0</since>
    public abstract class FillSymbol : Symbol
    {
        /// <summary>
        /// Cached Outline wrapper; null is a legal cached value, tracked with the flag below.
        /// </summary>
        private LineSymbol _lazyOutline;
        private bool _lazyOutlineInitialized;

        internal CoreFillSymbol CoreFillSymbol => (CoreFillSymbol)CoreSymbol;

        /// <summary>
        /// Private protected so derived fill symbols share this lock for their own lazy wrappers.
        /// </summary>
        private protected readonly object _thisLock = new object();

        /// <summary>
        /// Constructs a fill symbol from a core object. This is also the base implementation 
        /// to be called from derived classes.
        /// </summary>
        /// <param name="coreSymbol">A native fill symbol</param>
        /// <since>100.0</since>
        internal FillSymbol(CoreFillSymbol coreSymbol) : base(coreSymbol)
        {
        }


        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreSymbol")]
        internal static new FillSymbol? CreateFromCore(CoreFillSymbol? coreSymbol)
        {
            // Goes through the general factory so the concrete fill subtype is built; the result
            // is null when the input is null or not a fill symbol.
            return Symbol.CreateFromCore(coreSymbol) as FillSymbol;
        }

        /// <summary>
        /// Fill color.
        /// </summary>
        /// <since>100.0</since>
        public Color Color
        {
            get => GraphicUtils.FromCoreToColor(CoreFillSymbol.Color);
            set
            {
                CoreFillSymbol.Color = GraphicUtils.FromColorToCore(value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Line symbol used to draw the outline of the symbol. 
        /// </summary>
        /// <since>100.0</since>
        public LineSymbol? Outline
        {
            // Built once from the native outline and cached, so repeated reads return the same
            // LineSymbol instance.
            get => RuntimeLazy.Get(ref _lazyOutline, ref _lazyOutlineInitialized, _thisLock, CoreFillSymbol, c => LineSymbol.CreateFromCore(c.Outline));
            set
            {
                // The native write and the cache update stay together so a concurrent first get
                // cannot overwrite the cache with the previous outline.
                lock (_thisLock)
                {
                    CoreFillSymbol.Outline = value?.CoreLineSymbol;
                    // The null-forgiving operator only quiets the non-nullable field type; null is
                    // stored and reported as a cached null outline.
                    _lazyOutline = value!;
                    _lazyOutlineInitialized = true;
                }
                OnPropertyChanged();
            }
        }
    }
}
