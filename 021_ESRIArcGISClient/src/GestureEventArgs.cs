using System;
using System.Windows;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Base gesture event args.
    /// </summary>
    internal class CancelBubbleEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CancelBubbleEventArgs"/> is handled.
        /// </summary>
        /// <value><c>true</c> if handled; otherwise, <c>false</c>.</value>
        public bool Handled { get; set; }
    }

    /// <summary>
    /// Base gesture event args.
    /// </summary>
    internal class GestureEventArgs : CancelBubbleEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GestureEventArgs"/> class.
        /// </summary>
        /// <param name="gesture">The gesture.</param>
        /// <param name="origin">The origin.</param>
        public GestureEventArgs(GestureType gesture, Point origin)
        {
            // Gesture and Origin are fixed at construction. Their internal setters allow only this
            // assembly to change them later.
            this.Gesture = gesture;
            this.Origin = origin;
        }

        /// <summary>
        /// Gets the gesture.
        /// </summary>
        /// <value>The gesture.</value>
        public GestureType Gesture { get; internal set; }

        /// <summary>
        /// Gets the origin.
        /// </summary>
        /// <value>The origin.</value>
        public Point Origin { get; internal set; }
    }

    /// <summary>
    /// Drag gesture event args.
    /// </summary>
    internal class DragGestureEventArgs : GestureEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DragGestureEventArgs"/> class.
        /// </summary>
        /// <param name="gesture">The gesture.</param>
        /// <param name="origin">The origin.</param>
        /// <param name="translation">The translation.</param>
        public DragGestureEventArgs(GestureType gesture, Point origin, Point translation)
            : base(gesture, origin)
        {
            // Translation is a Point, so it holds the drag offset as X and Y rather than a single
            // distance.
            this.Translation = translation;
        }

        /// <summary>
        /// Gets the translation.
        /// </summary>
        /// <value>The translation.</value>
        public Point Translation { get; internal set; }
    }

    /// <summary>
    /// Flick gesture event args. Inherits from GestureEventArgs.
    /// </summary>
    internal class FlickGestureEventArgs : GestureEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlickGestureEventArgs"/> class.
        /// </summary>
        /// <param name="gesture">The gesture.</param>
        /// <param name="origin">The origin.</param>
        /// <param name="velocity">The velocity.</param>
        public FlickGestureEventArgs(GestureType gesture, Point origin, Point velocity)
            : base(gesture, origin)
        {
            // Velocity is also a Point, so it has separate X and Y components.
            this.Velocity = velocity;
        }

        /// <summary>
        /// Gets the velocity.
        /// </summary>
        /// <value>The velocity.</value>
        public Point Velocity { get; internal set; }
    }

    /// <summary>
    /// Pinch gesture event args.
    /// </summary>
    internal class PinchEventArgs : DragGestureEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PinchEventArgs"/> class.
        /// </summary>
        /// <param name="gesture">The gesture.</param>
        /// <param name="origin">The origin.</param>
        /// <param name="scale">The scale.</param>
        /// <param name="translation">The translation.</param>
        public PinchEventArgs(GestureType gesture, Point origin, Point scale, Point translation)
            : base(gesture, origin, translation)
        {
            // Scale is a Point, so it holds separate X and Y factors. The base constructor sets
            // Gesture, Origin and Translation before this line assigns Scale.
            this.Scale = scale;
        }

        /// <summary>
        /// Gets the scale.
        /// </summary>
        /// <value>The scale.</value>
        public Point Scale { get; internal set; }
    }
}
