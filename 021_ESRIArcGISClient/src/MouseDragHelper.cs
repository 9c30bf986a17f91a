/*
 * Turns a left-button press and the mouse moves after it on one UI element into a series of
 * Dragging events and one final DragEnd event. A press records the start point and attaches the
 * move, button-up, lost-capture and lost-focus handlers. A queued dispatcher callback then decides
 * whether the press starts a drag, based on whether another handler marked it handled. The first
 * move of a drag captures the mouse, and each move reports the rounded change from the previous
 * point. Release, capture loss and focus loss all lead to EndDrag, which detaches the handlers
 * before raising DragEnd.
 */
using System;
namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Provides information about the mouse location during a drag-and-drop operation.
    /// </summary>
    internal sealed class MouseDragHelper : IDisposable
    {
        private System.Windows.UIElement element;

        private bool eventsAttached;
        private System.Windows.Point startPos;
        /// <summary>
        /// NaN in X means no move has been seen since the press. mouseMove checks this to capture
        /// on the first move, and EndDrag checks it to skip DragEnd for a press without movement.
        /// </summary>
        private System.Windows.Point lastPos;

        private bool isDragging;

        /// <summary>
        /// True from the CaptureMouse call until LostMouseCapture fires. While it is set, button-up
        /// and focus loss only release capture and let lostMouseCapture end the drag.
        /// </summary>
        private bool isCapturing;

        /// <summary>
        /// Occurs when drag ends.
        /// </summary>
        public event EventHandler<MouseDragEventArgs> DragEnd;

        /// <summary>
        /// Occurs when mouse is being moved during a drag-and-drop.
        /// </summary>
        public event EventHandler<MouseDragEventArgs> Dragging;

        /// <summary>
        /// Initializes a new instance for the given element.
        /// </summary>
        /// <param name="element"></param>
        public MouseDragHelper(System.Windows.UIElement element)
        {
            this.element = element;
            // Only this handler stays attached for the helper's whole life; the rest are attached
            // per press and removed by releaseMouseEvents.
            this.element.MouseLeftButtonDown += mouseLeftButtonDown;
        }

        /// <summary>
        /// Disposes the instance and all associated resources.
        /// </summary>
        public void Dispose()
        {
            releaseMouseEvents();
            element.MouseLeftButtonDown -= mouseLeftButtonDown;
            element = null;
        }

        /// <summary>
        /// Indicates if mouse capture is being attempted.
        /// </summary>
        internal bool IsAttachingCapture { get; private set; }

        private void mouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            startPos = e.GetPosition(element);
            lastPos = new System.Windows.Point(double.NaN, double.NaN);
            // Prevents duplicate subscriptions when a new press arrives while the handlers from an
            // earlier press are still attached.
            if (!eventsAttached)
            {
                element.MouseMove += mouseMove;
                element.MouseLeftButtonUp += mouseLeftButtonUp;
                element.LostMouseCapture += lostMouseCapture;
                element.LostFocus += lostFocus;
                eventsAttached = true;
            }

            // Deferring this to the dispatcher lets handlers later in event routing mark the press
            // handled first. A handled press cancels the drag, and since lastPos is still NaN,
            // EndDrag raises no DragEnd.
            element.Dispatcher.BeginInvoke(
                new Action(() =>
                    {
                        isDragging = !e.Handled;
                        if (e.Handled)
                        {
                            EndDrag(startPos);
                        }
                    }
                    ));
        }

        private void lostMouseCapture(object sender, System.Windows.Input.MouseEventArgs e)
        {
            isCapturing = false;
            if (isDragging)
            {
                e.GetPosition(element);
                EndDrag(lastPos);
            }
            else
            {
                releaseMouseEvents();
            }
        }

        private void lostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (isCapturing)
            {
                // Releasing capture raises LostMouseCapture, which ends the drag with the last
                // reported point.
                element.ReleaseMouseCapture();
            }
            else if (isDragging)
            {
                EndDrag(lastPos);
            }
            else
            {
                releaseMouseEvents();
            }
        }

        private void mouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (!isDragging)
            {
                return;
            }

            var currentPos = e.GetPosition(element);
            // First move of this drag: the delta is measured from the press point. For example, a
            // press at (10,10) and a move to (13.6,9.2) give DeltaX 4 and DeltaY -1.
            if (double.IsNaN(lastPos.X))
            {
                lastPos = startPos;
                // Set only for the duration of the CaptureMouse call.
                IsAttachingCapture = true;
                isCapturing = true;
                element.CaptureMouse();
                IsAttachingCapture = false;
            }

            // Each delta is rounded on its own, so fractional parts are dropped, not carried
            // forward; Previous and Location keep the exact values.
            int deltaX = (int)Math.Round(currentPos.X - lastPos.X);
            int deltaY = (int)Math.Round(currentPos.Y - lastPos.Y);
            MouseDragEventArgs args = new MouseDragEventArgs()
            {
                Start = startPos,
                DeltaX = deltaX,
                DeltaY = deltaY,
                Previous = lastPos,
                Location = currentPos
            };
            if (Dragging != null)
            {
                Dragging(this, args);
            }
            // Updated after the handlers run, so they see the earlier point as Previous.
            lastPos = currentPos;
        }

        private void mouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (isCapturing)
            {
                element.ReleaseMouseCapture();
            }
            else if (isDragging)
            {
                var currentPos = e.GetPosition(element);
                EndDrag(currentPos);
            }
            else
            {
                releaseMouseEvents();
            }
        }

        /// <summary>
        /// Clears isDragging and detaches the handlers before raising DragEnd. DragEnd is raised
        /// only if at least one move occurred, and its deltas are always zero. startPos is reset to
        /// NaN afterwards.
        /// </summary>
        internal void EndDrag(System.Windows.Point pos)
        {
            isDragging = false;
            releaseMouseEvents();

            if (DragEnd != null && !double.IsNaN(lastPos.X))
            {
                MouseDragEventArgs args = new MouseDragEventArgs()
                {
                    Start = startPos,
                    DeltaX = 0,
                    DeltaY = 0,
                    Previous = lastPos,
                    Location = pos
                };
                DragEnd(this, args);
            }
            startPos = new System.Windows.Point(double.NaN, double.NaN);
        }

        private void releaseMouseEvents()
        {
            element.MouseMove -= mouseMove;
            element.MouseLeftButtonUp -= mouseLeftButtonUp;
            element.LostMouseCapture -= lostMouseCapture;
            element.LostFocus -= lostFocus;
            eventsAttached = false;
        }

        /// <summary>
        /// This argument class is used to provide additional event data for dragging operations. Properties are available to identify the current location of the cursor and other contextual positions.
        /// </summary>
        public class MouseDragEventArgs : EventArgs
        {
            /// <summary>
            /// Whole-unit change since Previous for a Dragging event; zero in DragEnd.
            /// </summary>
            public int DeltaX { get; internal set; }
            public int DeltaY { get; internal set; }
            public System.Windows.Point Start { get; internal set; }
            public System.Windows.Point Previous { get; internal set; }
            public System.Windows.Point Location { get; internal set; }
        }
    }
}
