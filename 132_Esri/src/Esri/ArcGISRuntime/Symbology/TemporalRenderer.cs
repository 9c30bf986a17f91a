/*
 * Wraps a native temporal renderer that combines observation, latest-observation and track
 * renderers with a symbol ager. The native object is built lazily by GetCoreRenderer from the
 * managed fields and the inherited SceneProperties, then cached. Every property setter goes
 * through RendererChanged, which drops the cache so the next GetCoreRenderer call rebuilds it from
 * current values. The internal constructor goes the other way: it wraps an existing native
 * renderer and copies its settings into the managed fields and SceneProperties, so a later rebuild
 * keeps them.
 */
using System.Runtime.CompilerServices;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Temporal renderer implementation. This renderer allows different renderers
    /// and temporal symbol ager to be combined to display temporal objects.
    /// </summary>
    public class TemporalRenderer : Renderer
    {
        /// <summary>
        /// Cached native renderer; null means it must be rebuilt on the next GetCoreRenderer call.
        /// </summary>
        CoreTemporalRenderer m_CoreTemporalRenderer;

        /// <summary>
        /// Any of these children may be null; a null child is passed to the native constructor as
        /// null rather than replaced by a default.
        /// </summary>
        Renderer m_ObservationRenderer = null;
        Renderer m_LatestObservationRenderer = null;
        Renderer m_TrackRenderer = null;
        SymbolInterpolator m_SymbolAger = null;
        string m_TrackIdField = string.Empty;

        /// <summary>
        /// Passed to the native side by casting to CoreRotationType, so both enums must share
        /// numeric values.
        /// </summary>
        RotationType m_RotationType;
        string m_RotationExpression = string.Empty;

        internal override ICoreRenderer GetCoreRenderer()
        {
            // In design mode no native object is created, so this returns null unless one was
            // supplied through the internal constructor.
            if (m_CoreTemporalRenderer == null && !Esri.ArcGISRuntime.Internal.DesignTime.IsDesignMode)
            {
                var observationRenderer = m_ObservationRenderer != null ? m_ObservationRenderer.GetCoreRenderer() : null;
                var latestObservationRenderer = m_LatestObservationRenderer != null ? m_LatestObservationRenderer.GetCoreRenderer() : null;
                var trackRenderer = m_TrackRenderer != null ? m_TrackRenderer.GetCoreRenderer() : null;
                var symbolAger = m_SymbolAger != null ? m_SymbolAger.GetCoreSymbolInterpolator() : null;

                // SceneProperties are read only at build time; a later change to them affects the
                // native renderer only once the cache is cleared.
                m_CoreTemporalRenderer = new CoreTemporalRenderer(observationRenderer, latestObservationRenderer, trackRenderer, symbolAger,
                    m_TrackIdField, m_RotationExpression, (CoreRotationType)m_RotationType,
                    SceneProperties.HeadingExpression, SceneProperties.PitchExpression, SceneProperties.RollExpression,
                    (CoreExtrusionMode)SceneProperties.ExtrusionMode, SceneProperties.ExtrusionExpression);
            }

            return m_CoreTemporalRenderer;
        }

        internal override void RendererChanged([CallerMemberName] string propertyName = null)
        {
            // The cache is cleared before raising, so a handler that calls GetCoreRenderer gets a
            // renderer built from the new values.
            m_CoreTemporalRenderer = null;
            RaiseChanged(propertyName);
        }

        /// <summary>
        /// The supplied native renderer becomes the cache, so GetCoreRenderer returns this same
        /// object until a property changes.
        /// </summary>
        internal TemporalRenderer(CoreTemporalRenderer coreTemporalRenderer) : base()
        {
            m_CoreTemporalRenderer = coreTemporalRenderer;

            ICoreRenderer observationRenderer;
            ICoreRenderer latestObservationRenderer;
            ICoreRenderer trackRenderer;
            ICoreSymbolInterpolator symbolAger;
            CoreRotationType rotationType;
            string headingExpression, pitchExpression, rollExpression, rotationExpression, extrusionExpression;
            CoreExtrusionMode extrusionMode;

            // The track id field and rotation expression are written straight into the backing
            // fields by the out arguments.
            m_CoreTemporalRenderer.GetInfo(out observationRenderer, out latestObservationRenderer, out trackRenderer, out symbolAger, out m_TrackIdField,
                out m_RotationExpression, out rotationType, out headingExpression, out pitchExpression, out rollExpression, out extrusionMode, out extrusionExpression);

            // Copying these into SceneProperties lets a rebuilt native renderer keep the same
            // heading, pitch, roll and extrusion settings.
            SceneProperties.HeadingExpression = headingExpression;
            SceneProperties.PitchExpression = pitchExpression;
            SceneProperties.RollExpression = rollExpression;
            SceneProperties.ExtrusionMode = (ExtrusionMode)extrusionMode;
            SceneProperties.ExtrusionExpression = extrusionExpression;

            // Each native child is wrapped in its managed type so the getters return objects that
            // can be edited and rebuilt later.
            m_ObservationRenderer = Renderer.CreateFromCoreRenderer(observationRenderer);
            m_LatestObservationRenderer = Renderer.CreateFromCoreRenderer(latestObservationRenderer);
            m_TrackRenderer = Renderer.CreateFromCoreRenderer(trackRenderer);
            m_SymbolAger = SymbolInterpolator.CreateFromCoreSymbolInterpolator(symbolAger);
            m_RotationType = (RotationType)rotationType;
        }

        /// <summary>
        /// Initializes a new empty instance of the TemporalRenderer class.
        /// </summary>
        public TemporalRenderer() : base()
        {
        }

        /// <summary>
        /// Renderer used for all temporal observations by default.
        /// </summary>
        public Renderer ObservationRenderer
        {
            get { return m_ObservationRenderer; }
            set
            {
                // Reference comparison: assigning the same renderer instance neither clears the
                // cache nor raises a change.
                if (m_ObservationRenderer != value)
                {
                    m_ObservationRenderer = value;
                    RendererChanged();
                }
            }
        }

        /// <summary>
        /// Renderer used for the current/last temporal observation in a track.
        /// </summary>
        public Renderer LatestObservationRenderer
        {
            get { return m_LatestObservationRenderer; }
            set
            {
                if (m_LatestObservationRenderer != value)
                {
                    m_LatestObservationRenderer = value;
                    RendererChanged();
                }
            }
        }

        /// <summary>
        /// Renderer used for tracks.
        /// </summary>
        public Renderer TrackRenderer
        {
            get { return m_TrackRenderer; }
            set
            {
                if (m_TrackRenderer != value)
                {
                    m_TrackRenderer = value;
                    RendererChanged();
                }
            }
        }

        /// <summary>
        /// Symbol ager.
        /// </summary>
        public SymbolInterpolator SymbolAger
        {
            get
            {
                return m_SymbolAger;
            }
            set
            {
                if (m_SymbolAger != value)
                {
                    m_SymbolAger = value;
                    RendererChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the field that identifies the track id of the temporal
        /// track. This property is required.
        /// </summary>
        public string TrackIdField
        {
            get { return m_TrackIdField; }
            set
            {
                if (m_TrackIdField != value)
                {
                    m_TrackIdField = value;
                    RendererChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the rotation type.
        /// </summary>
        public RotationType RotationType {
            get { return m_RotationType; }
            set
            {
                // There is no equality check here, so assigning the current value still discards
                // the native renderer and raises a change.
                m_RotationType = value;
                RendererChanged();
            }
        }
        /// <summary>Gets or sets the rotation expression.</summary>
        public string RotationExpression
        {
            get { return m_RotationExpression; }
            set
            {
                // A null expression is stored as an empty string, so the getter returns an empty
                // string, not null, after setting null.
                m_RotationExpression = value ?? string.Empty;
                RendererChanged();
            }
        }
    }
}
