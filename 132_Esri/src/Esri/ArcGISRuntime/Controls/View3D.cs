using System.Windows.Markup;
using System;
using Esri.ArcGISRuntime.Layers;
using System.Windows;
using RuntimeCoreNet;


namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// This class holds the content of a 3D scene: its layers and the 
    /// elevation sources that make up its surface.
    /// </summary>
    [ContentProperty("Layers")]
    public class Scene:DependencyObject
    {
        /// <summary>
        /// Identifies the <see cref="Layers"/> dependency property. 
        /// </summary>
        public static readonly DependencyProperty LayersProperty = DependencyProperty.
            Register("Layers", typeof(LayerCollection), typeof(Scene), null);

        /// <summary>
        /// Identifies the <see cref="Surface"/> dependency property. 
        /// </summary>
        public static readonly DependencyProperty SurfaceProperty = 
            DependencyProperty.Register("Surface", 
            typeof(ElevationSourceCollection), typeof(Scene), 
            new PropertyMetadata(null));


        /// <summary>
        /// Initializes a new instance of the <see cref="Scene"/> class.
        /// </summary>
        public Scene()
        {
            // Create an instance of the layer collection
            Layers = new LayerCollection();

            // Create an instance of the elevation source collection
            Surface = new ElevationSourceCollection();
        }

        /// <summary>
        /// Gets or sets the collection of layers.
        /// </summary>
        public LayerCollection Layers
        {
            // The constructor gives each Scene its own collection. A collection set as the default
            // in property metadata would be shared by every instance.
            get { return (LayerCollection)GetValue(LayersProperty); }
            set { SetValue(LayersProperty, value); }
        }

        /// <summary>
        /// Gets or sets the collection of elevation sources.
        /// </summary>
        public ElevationSourceCollection Surface
        {
            // Can be replaced or set to null; the getter returns whatever was last set.
            get { return (ElevationSourceCollection)GetValue(SurfaceProperty); }
            set { SetValue(SurfaceProperty, value); }
        }


        /// <summary>
        /// Called when an elevation source has been loaded.
        /// </summary>
        /// <param name="elevationSource">The elevation source that is loaded.</param>
        /// <param name="loadError">
        /// An exception that describes why the elevation source failed to load, if any.
        /// This will be null if the elevation source was successfully loaded.
        /// </param>
        internal void OnElevationSourceLoaded(ElevationSource elevationSource, Exception loadError = null)
        {
            // Raise the "ElevationSourceLoaded" event
            if (ElevationSourceLoaded != null)
            {
                // The scene is the sender. loadError is null on success, so handlers tell success
                // from failure by checking it.
                ElevationSourceLoaded.Invoke(this,
                    new ElevationSourceLoadedEventArgs(elevationSource, 
                        loadError));
            }
        }
        /// <summary>
        /// Called when an elevation source has been unloaded.
        /// </summary>
        /// <param name="elevationSource">The elevation source that is unloaded.</param>
        internal void OnElevationSourceUnloaded(ElevationSource elevationSource)
        {
            // Raise the "ElevationSourceUnloaded" event
            if (ElevationSourceUnloaded != null)
            {
                // The scene is the sender; nothing happens when no handler is attached.
                ElevationSourceUnloaded.Invoke(this,
                    new ElevationSourceUnloadedEventArgs(elevationSource));
            }
        }

        /// <summary>
        /// Occurs when an elevation source has finished the load process.
        /// </summary>
        public event EventHandler<ElevationSourceLoadedEventArgs> ElevationSourceLoaded;

        /// <summary>
        /// Occurs when an elevation source has been unloaded.
        /// </summary>
        public event EventHandler<ElevationSourceUnloadedEventArgs> ElevationSourceUnloaded;
    }


    /// <summary>
    /// EventArgs class that describes which elevation source has just been loaded.
    /// </summary>
    public sealed class ElevationSourceLoadedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the elevation source that was loaded.
        /// </summary>
        public ElevationSource ElevationSource { get; private set; }
        /// <summary>
        /// Gets the error that might have occurred when loading the elevation source.
        /// </summary>
        public Exception LoadError { get; private set; }


        /// <summary>
        /// Only the library creates these arguments, and both values are fixed once they are set.
        /// </summary>
        internal ElevationSourceLoadedEventArgs(ElevationSource elevationSource, Exception loadError)
        {
            ElevationSource = elevationSource;
            LoadError = loadError;
        }
    }

    /// <summary>
    /// EventArgs class that describes which elevation source has just been unloaded.
    /// </summary>
    public sealed class ElevationSourceUnloadedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the elevation source that was unloaded.
        /// </summary>
        /// <value>The elevation source</value>
        public ElevationSource ElevationSource { get; private set; }



        /// <summary>
        /// Internal, so only the library raises the unload event with a source.
        /// </summary>
        internal ElevationSourceUnloadedEventArgs(ElevationSource layer)
        {
            ElevationSource = layer;
        }
    }

    /// <summary>
    /// Provides data for the <see cref="SceneView.DrawStatusChanged"/> event.
    /// </summary>
    public sealed class DrawStatusChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DrawStatusChangedEventArgs"/> class.
        /// </summary>
        /// <param name="drawStatus">Draw status.</param>
        internal DrawStatusChangedEventArgs(DrawStatus drawStatus)
        {
            // The status is fixed at construction and cannot be changed by handlers.
            this.DrawStatus = drawStatus;
        }

        /// <summary>
        /// Gets the current status of tiles being displayed in the map.
        /// </summary>
        public DrawStatus DrawStatus { get; private set; }
    }


    /// <summary>
    /// TrackDrawing callback wrapper class.
    /// </summary>
    internal class TrackDrawingCallbackHandler : ITrackDrawingCallback
    {
        /// <summary>
        /// Private field that tracks the scene view.
        /// </summary>
        private WeakReference m_viewBaseRef;

        /// <summary>
        /// Initializes a new instance of the <see cref="TrackDrawingCallbackHandler"/> class.
        /// </summary>
        /// <param name="sceneView">The scene view control.</param>
        public TrackDrawingCallbackHandler(SceneView sceneView)
        {
            // Weak, so native drawing callbacks do not extend the view's lifetime. draw_begin maps
            // to InProgress and draw_complete maps to Done.
            m_viewBaseRef = new WeakReference(sceneView);
        }

        /// <summary>
        /// Called by the map proxy to indicate that drawing is complete.
        /// </summary>
        void ITrackDrawingCallback.draw_complete()
        {
            var sceneView = m_viewBaseRef.Target as SceneView;
            if (sceneView != null)
                sceneView.SetDrawStatus(DrawStatus.Done);
        }

        /// <summary>
        /// Called by the map proxy to indicate that drawing has begun.
        /// </summary>
        void ITrackDrawingCallback.draw_begin()
        {
            var sceneView = m_viewBaseRef.Target as SceneView;
            if (sceneView != null)
                sceneView.SetDrawStatus(DrawStatus.InProgress);
        }
    }
}
