using System;
using System.Windows;
using System.Windows.Input;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Layers;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// <see cref="MapView.LayerUnloaded"/> event args
    /// </summary>
    public sealed class LayerUnloadedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the layer affected by the event.
        /// </summary>
        public Layer Layer { get; private set; }

        /// <summary>
        /// The constructor is internal, so only this library creates these args.
        /// </summary>
        internal LayerUnloadedEventArgs(Layer layer)
        {
            Layer = layer;
        }
    }

    /// <summary>
    /// <see cref="MapView.LayerLoaded"/> event args
    /// </summary>
    public sealed class LayerLoadedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the layer affected by the event.
        /// </summary>
        public Layer Layer { get; private set; }

        /// <summary>
        /// Gets the exception encountered while loading the layer, or null if no error occurred.
        /// </summary>
        public Exception LoadError { get; private set; }

        /// <summary>
        /// loadError is null when the layer loaded without error.
        /// </summary>
        internal LayerLoadedEventArgs(Layer layer, Exception loadError)
        {
            Layer = layer;
            LoadError = loadError;
        }
    }

    /// <summary>
    /// Result of <see cref="MapView.LoadLayerAsync(Uri)"/>
    /// </summary>
    public sealed class LayerLoadedResult
    {
        internal LayerLoadedResult() { }

        /// <summary>
        /// Gets the layer that was loaded.
        /// </summary>
        public Layer Layer { get; internal set; }

        /// <summary>
        /// Gets the exception encountered while loading the layer, or null if no error occurred.
        /// </summary>
        public Exception LoadError { get; internal set; }
    }


    /// <summary>
    /// Base class for all MapView-related routed events
    /// </summary>
    public class MapViewRoutedEventArgs : EventArgs
    {
        internal MapViewRoutedEventArgs() { }

        /// <summary>
        /// Gets or sets a value indicating whether event handling for this event should stop as it bubbles up the chain of handling elements.
        /// </summary>
        /// <remarks>
        /// When the Handled property is set to true, this event knows to stop executing.
        /// Therefore, some events can override their behavior when they are marked as handled.
        /// </remarks>
        public bool Handled
        {
            get;
            set;
        }
    }

    /// <summary>
    /// <see cref="MapView"/> mouse events (MapViewMouse*) event args
    /// </summary>
    public sealed class MapViewInputEventArgs : MapViewRoutedEventArgs
    {
        /// <summary>
        /// Carries the same point twice: Location in map coordinates and Position in screen pixels.
        /// </summary>
        internal MapViewInputEventArgs(MapPoint location, Point position, StylusDevice stylusDevice)
        {
            Location = location;
            Position = position;
            StylusDevice = stylusDevice;
        }

        /// <summary>
        /// Gets the geographic location of the event.
        /// </summary>
        public MapPoint Location { get; private set; }

        /// <summary>
        /// Gets the physical location of the event in screen pixels.
        /// </summary>
        public Point Position { get; private set; }

       /// <summary>
        /// Gets the StylusDevice used to generate the a touch screen event.
        /// </summary>
        /// <returns>
        /// The StylusDevice object that is passed when a touch screen occurs.
        /// </returns>
        public StylusDevice StylusDevice { get; private set; }
    }
}
