/*
 * Wraps a core geometry editor style object and exposes its symbols, grow effect and opacity as
 * .NET properties that raise PropertyChanged when they change. Each symbol property and the grow
 * effect keep a cached wrapper and a flag, which the RuntimeLazy Get helper reads under one
 * private lock and each setter overwrites after writing the new value to the core object. Opacity
 * is read from and written to the core object directly, with no cache and no lock. Instances come
 * either from the public constructor, which builds a fresh core style, or from CreateFromCore,
 * which wraps a core style the runtime already holds.
 */
#nullable disable

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet.GeneratedWrappers;
using static Esri.ArcGISRuntime.Internal.RuntimeLazy;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// A class defining the style properties used to visualize the geometry when editing is used.
    /// </summary>
    /// <since>200.9</since>
    public sealed class GeometryEditorStyle: INotifyPropertyChanged
    {
        /// <summary>
        /// The core style holds the values that count: every getter builds its wrapper from this
        /// object, and every setter writes here before touching the cached fields. It is assigned
        /// once, in the private constructor, and never replaced.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorStyle CoreGeometryEditorStyle { get; }

        /// <summary>
        /// Guards the lazy wrapper fields and their flags; it is also handed to Get, so the helper
        /// and the setters share the same lock for each property.
        /// </summary>
        private readonly object _thisLock = new object();

        // Private constructor to defer initialization of the type until it's needed
        private GeometryEditorStyle(RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorStyle coreReference)
        {
            // Both the public constructor and CreateFromCore end up here, so every instance always
            // wraps a core style.
            CoreGeometryEditorStyle = coreReference;
        }

        // Returns null if Runtime object is null, otherwise it returns a new .NET wrapper object
        [return: NotNullIfNotNull("style")]
        internal static GeometryEditorStyle CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorStyle style)
        {
            // A null core style maps to null instead of a wrapper. A non-null one gets a new
            // wrapper on every call, so two calls with the same core object give two distinct
            // wrappers, each with its own caches and its own PropertyChanged subscribers.
            return (style != null) ? new GeometryEditorStyle(style) : null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeometryEditorStyle"/> class.
        /// </summary>
        /// <since>200.9</since>
        public GeometryEditorStyle()
            : this(new RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorStyle())
        {
        }

        /// <summary>
        /// Gets the symbol used to visualize the feedback line.
        /// </summary>
        /// <since>200.9</since>
        public Symbol FeedbackLineSymbol
        {
            // Together with the setter below, this is the pattern that every Symbol property and
            // GrowEffect in this class repeats.
            get
            {
                // Get takes the cache field, its flag, the lock, the core style and a factory that
                // wraps the core's current symbol. The flag is kept separately from the field so
                // that a null symbol, once read or set, can still be told apart from a value that
                // has not been fetched yet.
                lock (_thisLock)
                    return Get(ref _lazyFeedbackLineSymbol, ref _lazyFeedbackLineSymbolInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.FeedbackLineSymbol));
            }
            // Setting null is allowed: value?.CoreSymbol passes null to the core, and the cache
            // then holds null with its flag set to true.
            set
            {
                // The setter takes the lock and then reads the getter, which takes the same lock
                // again. This nesting works because C# lock (Monitor) is reentrant on the same
                // thread.
                lock (_thisLock)
                {
                    // The comparison goes through the getter, so on the first set the current
                    // symbol is fetched and cached before it is compared. When the value matches,
                    // nothing is written to the core and no event is raised.
                    if (FeedbackLineSymbol == value)
                        return;
                    // The core is written first, so if this assignment throws, the cached wrapper
                    // and its flag stay as they were and still agree with the core.
                    CoreGeometryEditorStyle.FeedbackLineSymbol = value?.CoreSymbol;
                    // The caller's own wrapper is cached, so a later read returns the same Symbol
                    // instance that was assigned instead of wrapping the core symbol again.
                    _lazyFeedbackLineSymbol = value;
                    // Marks the cache as filled, so a later read does not rebuild the wrapper from
                    // the core, even when the value is null.
                    _lazyFeedbackLineSymbolInitialized = true;
                }
                // The event is raised after the lock has been released, so handlers that read this
                // or other properties never run while it is held. CallerMemberName supplies the
                // property's name.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the symbol used to visualize the feedback vertex.
        /// </summary>
        /// <since>200.9</since>
        public Symbol FeedbackVertexSymbol
        {
            get
            {
                // Same lazy read as FeedbackLineSymbol, using this property's own field and flag
                // pair; every symbol property has its own pair.
                lock (_thisLock)
                    return Get(ref _lazyFeedbackVertexSymbol, ref _lazyFeedbackVertexSymbolInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.FeedbackVertexSymbol));
            }
            set
            {
                lock (_thisLock)
                {
                    if (FeedbackVertexSymbol == value)
                        return;
                    // As in every symbol setter, the new value reaches the core before the cache,
                    // keeping the two in step.
                    CoreGeometryEditorStyle.FeedbackVertexSymbol = value?.CoreSymbol;
                    _lazyFeedbackVertexSymbol = value;
                    _lazyFeedbackVertexSymbolInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the symbol visualizing  the geometry fill.
        /// </summary>
        /// <since>200.9</since>
        public Symbol FillSymbol
        {
            get
            {
                lock (_thisLock)
                    return Get(ref _lazyFillSymbol, ref _lazyFillSymbolInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.FillSymbol));
            }
            set
            {
                lock (_thisLock)
                {
                    if (FillSymbol == value)
                        return;
                    CoreGeometryEditorStyle.FillSymbol = value?.CoreSymbol;
                    _lazyFillSymbol = value;
                    _lazyFillSymbolInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the symbol used to visualize the geometry lines.
        /// </summary>
        /// <since>200.9</since>
        public Symbol LineSymbol
        {
            get
            {
                lock (_thisLock)
                    return Get(ref _lazyLineSymbol, ref _lazyLineSymbolInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.LineSymbol));
            }
            set
            {
                lock (_thisLock)
                {
                    if (LineSymbol == value)
                        return;
                    CoreGeometryEditorStyle.LineSymbol = value?.CoreSymbol;
                    _lazyLineSymbol = value;
                    _lazyLineSymbolInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the symbol used to visualize the mid vertices.
        /// </summary>
        /// <since>200.9</since>
        public Symbol MidVertexSymbol
        {
            get
            {
                lock (_thisLock)
                    return Get(ref _lazyMidVertexSymbol, ref _lazyMidVertexSymbollInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.MidVertexSymbol));
            }
            set
            {
                lock (_thisLock)
                {
                    if (MidVertexSymbol == value)
                        return;
                    CoreGeometryEditorStyle.MidVertexSymbol = value?.CoreSymbol;
                    _lazyMidVertexSymbol = value;
                    _lazyMidVertexSymbollInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the symbol used to visualize the multiple snap candidates.
        /// </summary>
        /// <since>200.9</since>
        public Symbol MultipleSnapCandidatesSymbol
        {
            get
            {
                lock (_thisLock)
                    return Get(ref _lazyMultipleSnapCandidatesSymbol, ref _lazyMultipleSnapCandidatesSymbolInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.MultipleSnapCandidatesSymbol));
            }
            set
            {
                lock (_thisLock)
                {
                    if (MultipleSnapCandidatesSymbol == value)
                        return;
                    CoreGeometryEditorStyle.MultipleSnapCandidatesSymbol = value?.CoreSymbol;
                    _lazyMultipleSnapCandidatesSymbol = value;
                    _lazyMultipleSnapCandidatesSymbolInitialized = true;
                }
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Gets or sets the opacity for the feedback drawing. 
        /// </summary>
        /// <remarks>
        /// <para>Applies to fill, line, and vertex symbols drawn in preview segments. The value ranges from 0.0 to 1.0.</para>
        /// </remarks>
        /// <since>200.9</since>
        public double Opacity
        {
            // There is no cache and no lock here: the core's float is widened to double on each
            // read. A set value of 0.1 therefore reads back as 0.10000000149011612, not exactly
            // 0.1.
            get => CoreGeometryEditorStyle.Opacity;
            // The setter does not clamp or check the range; any double is narrowed to float and
            // handed to the core as it is.
            set
            {
                // The comparison is made after narrowing to float, so values that differ only
                // beyond float precision count as equal. For example, setting 0.1 and then
                // 0.1000000001 rounds both to the same float, so the second call returns here and
                // raises no event.
                if (CoreGeometryEditorStyle.Opacity == (float)value)
                    return;
                // This is the same narrowing cast as in the check above, so the value that is
                // stored is exactly the one that was compared.
                CoreGeometryEditorStyle.Opacity = (float)value;
                // Unlike the symbol setters, no lock is held here, so the event is raised straight
                // after the core write.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the symbol used to visualize the selected mid vertex.
        /// </summary>
        /// <since>200.9</since>
        public Symbol SelectedMidVertexSymbol
        {
            get
            {
                lock (_thisLock)
                    return Get(ref _lazySelectedMidVertexSymbol, ref _lazySelectedMidVertexSymbollInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.SelectedMidVertexSymbol));
            }
            set
            {
                lock (_thisLock)
                {
                    // The getter call fetches and caches the current core symbol if it has not
                    // been read yet, then compares it with the new value.
                    if (SelectedMidVertexSymbol == value)
                        return;
                    CoreGeometryEditorStyle.SelectedMidVertexSymbol = value?.CoreSymbol;
                    _lazySelectedMidVertexSymbol = value;
                    _lazySelectedMidVertexSymbollInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the symbol used to visualize the selected vertex.
        /// </summary>
        /// <since>200.9</since>
        public Symbol SelectedVertexSymbol
        {
            get
            {
                lock (_thisLock)
                    return Get(ref _lazySelectedVertexSymbol, ref _lazySelectedVertexSymbollInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.SelectedVertexSymbol));
            }
            set
            {
                lock (_thisLock)
                {
                    if (SelectedVertexSymbol == value)
                        return;
                    CoreGeometryEditorStyle.SelectedVertexSymbol = value?.CoreSymbol;
                    _lazySelectedVertexSymbol = value;
                    _lazySelectedVertexSymbollInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the symbol used to visualize the snap preview when the vertex is snapped to a line.
        /// </summary>
        /// <since>200.9</since>
        public Symbol SnappedToLineSymbol
        {
            get
            {
                lock (_thisLock)
                    return Get(ref _lazySnappedToLineSymbol, ref _lazySnappedToLineSymbolInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.SnappedToLineSymbol));
            }
            set
            {
                lock (_thisLock)
                {
                    if (SnappedToLineSymbol == value)
                        return;
                    CoreGeometryEditorStyle.SnappedToLineSymbol = value?.CoreSymbol;
                    _lazySnappedToLineSymbol = value;
                    _lazySnappedToLineSymbolInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the symbol used to visualize the snap preview when the vertex is snapped to another vertex.
        /// </summary>
        /// <since>200.9</since>
        public Symbol SnappedToVertexSymbol
        {
            get
            {
                lock (_thisLock)
                    return Get(ref _lazySnappedToVertexSymbol, ref _lazySnappedToVertexSymbolInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.SnappedToVertexSymbol));
            }
            set
            {
                lock (_thisLock)
                {
                    if (SnappedToVertexSymbol == value)
                        return;
                    CoreGeometryEditorStyle.SnappedToVertexSymbol = value?.CoreSymbol;
                    _lazySnappedToVertexSymbol = value;
                    _lazySnappedToVertexSymbolInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the symbol used to visualize the vertices.
        /// </summary>
        /// <since>200.9</since>
        public Symbol VertexSymbol
        {
            get
            {
                lock (_thisLock)
                    return Get(ref _lazyVertexSymbol, ref _lazyVertexSymbollInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.VertexSymbol));
            }
            set
            {
                lock (_thisLock)
                {
                    if (VertexSymbol == value)
                        return;
                    // After this write, the later assignments to the cache field and flag make
                    // reads return the caller's wrapper.
                    CoreGeometryEditorStyle.VertexSymbol = value?.CoreSymbol;
                    _lazyVertexSymbol = value;
                    _lazyVertexSymbollInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the symbol used to display vertex coordinates.
        /// </summary>
        /// <since>200.9</since>
        public Symbol VertexTextSymbol
        {
            get
            {
                lock (_thisLock)
                    return Get(ref _lazyVertexTextSymbol, ref _lazyVertexTextSymbollInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.VertexTextSymbol));
            }
            set
            {
                lock (_thisLock)
                {
                    if (VertexTextSymbol == value)
                        return;
                    CoreGeometryEditorStyle.VertexTextSymbol = value?.CoreSymbol;
                    _lazyVertexTextSymbol = value;
                    _lazyVertexTextSymbollInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the symbol used to visualize the handles that resize and move the bounding box geometry.
        /// </summary>
        /// <since>200.9</since>
        public Symbol BoundingBoxHandleSymbol
        {
            get
            {
                lock (_thisLock)
                    return Get(ref _lazyBoundingBoxHandleSymbol, ref _lazyBoundingBoxHandleSymbolInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.BoundingBoxHandleSymbol));
            }
            set
            {
                lock (_thisLock)
                {
                    if (BoundingBoxHandleSymbol == value)
                        return;
                    CoreGeometryEditorStyle.BoundingBoxHandleSymbol = value?.CoreSymbol;
                    _lazyBoundingBoxHandleSymbol = value;
                    _lazyBoundingBoxHandleSymbolInitialized = true;
                }
                OnPropertyChanged();
            }
        } 

        /// <summary>
        /// Gets the symbol used to visualize the bounding box used to rotate and scale the geometry.
        /// </summary>
        /// <since>200.9</since>
        public Symbol BoundingBoxSymbol
        {
            get
            {
                lock (_thisLock)
                    return Get(ref _lazyBoundingBoxSymbol, ref _lazyBoundingBoxSymbolInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.BoundingBoxSymbol));
            }
            set
            {
                lock (_thisLock)
                {
                    if (BoundingBoxSymbol == value)
                        return;
                    CoreGeometryEditorStyle.BoundingBoxSymbol = value?.CoreSymbol;
                    _lazyBoundingBoxSymbol = value;
                    _lazyBoundingBoxSymbolInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the symbol used to visualize the handle that rotates the geometry.
        /// </summary>
        /// <since>200.9</since>
        public Symbol RotateHandleSymbol
        {
            get
            {
                lock (_thisLock)
                    return Get(ref _lazyRotateHandleSymbol, ref _lazyRotateHandleInitialized, _thisLock, CoreGeometryEditorStyle, c => Symbol.CreateFromCore(c.RotateHandleSymbol));
            }
            set
            {
                lock (_thisLock)
                {
                    if (RotateHandleSymbol == value)
                        return;
                    CoreGeometryEditorStyle.RotateHandleSymbol = value?.CoreSymbol;
                    _lazyRotateHandleSymbol = value;
                    _lazyRotateHandleInitialized = true;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the style object that defines how the grow effect is displayed in the geometry editor map overlay.
        /// </summary>
        /// <since>200.9</since>
        public GeometryEditorGrowEffect GrowEffect
        {
            get
            {
                // The grow effect uses the same lazy scheme as the symbols, but wraps the core
                // value through GeometryEditorGrowEffect.CreateFromCore.
                lock (_thisLock)
                    return Get(ref _lazyGrowEffect, ref _lazyGrowEffectInitialized, _thisLock, CoreGeometryEditorStyle, c => GeometryEditorGrowEffect.CreateFromCore(c.GrowEffect));
            }
            set
            {
                lock (_thisLock)
                {
                    // The current grow effect is read under the same lock (re-entered) to skip
                    // writes and events when nothing changes.
                    if (GrowEffect == value)
                        return;
                    // A null grow effect passes null to the core; a non-null one passes the core
                    // object that it wraps.
                    CoreGeometryEditorStyle.GrowEffect = value?.CoreGeometryEditorGrowEffect;
                    _lazyGrowEffect = value;
                    // The flag is set even when value is null, so later reads return the cached
                    // null instead of asking the core again.
                    _lazyGrowEffectInitialized = true;
                }
                OnPropertyChanged();
            }
        }
        // Fields for lazy loaded properties
        #region Lazy loaded property fields
        private Symbol _lazyFeedbackLineSymbol;
        /// <summary>
        /// Each wrapper field is paired with the flag that follows it. The flag stays false until
        /// the first read through Get or the first set, and the setters write both members of a
        /// pair together under _thisLock.
        /// </summary>
        private bool _lazyFeedbackLineSymbolInitialized;
        private Symbol _lazyFeedbackVertexSymbol;
        private bool _lazyFeedbackVertexSymbolInitialized;
        private Symbol _lazyFillSymbol;
        private bool _lazyFillSymbolInitialized;
        private Symbol _lazyLineSymbol;
        private bool _lazyLineSymbolInitialized;
        private Symbol _lazyMidVertexSymbol;
        private bool _lazyMidVertexSymbollInitialized;
        private Symbol _lazyMultipleSnapCandidatesSymbol;
        private bool _lazyMultipleSnapCandidatesSymbolInitialized;
        private Symbol _lazySelectedMidVertexSymbol;
        private bool _lazySelectedMidVertexSymbollInitialized;
        private Symbol _lazySelectedVertexSymbol;
        private bool _lazySelectedVertexSymbollInitialized;
        private Symbol _lazySnappedToLineSymbol;
        private bool _lazySnappedToLineSymbolInitialized;
        private Symbol _lazySnappedToVertexSymbol;
        private bool _lazySnappedToVertexSymbolInitialized;
        private Symbol _lazyVertexSymbol;
        private bool _lazyVertexSymbollInitialized;
        private Symbol _lazyVertexTextSymbol;
        private bool _lazyVertexTextSymbollInitialized;
        private Symbol _lazyBoundingBoxHandleSymbol;
        private bool _lazyBoundingBoxHandleSymbolInitialized;
        private Symbol _lazyBoundingBoxSymbol;
        private bool _lazyBoundingBoxSymbolInitialized;
        private Symbol _lazyRotateHandleSymbol;
        private bool _lazyRotateHandleInitialized;
        /// <summary>
        /// The GrowEffect cache follows the same field and flag rules as the symbol caches above.
        /// </summary>
        private GeometryEditorGrowEffect _lazyGrowEffect;
        private bool _lazyGrowEffectInitialized;
        #endregion Lazy loaded property fields
        
        /// <summary>
        /// INotifyPropertyChanged implementation.
        /// </summary>
        /// <since>200.9</since>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the name of the calling property, so setters call this without
        /// arguments. A null or empty name produces no event.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string property = null)
        {
            // The null-conditional invoke makes this a no-op when there are no subscribers. Each
            // event carries a new PropertyChangedEventArgs with this instance as the sender.
            if (!string.IsNullOrEmpty(property))
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }
}
