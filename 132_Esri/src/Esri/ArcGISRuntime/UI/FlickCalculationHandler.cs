using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Esri.ArcGISRuntime.UI
{
internal class FlickCalculationHandler
{
    /// <summary>
    /// Holds only the 10 most recent movement samples; older ones are dropped as new ones arrive.
    /// </summary>
    private Queue<ManipulationState> _events = new Queue<ManipulationState>(10);

    public void Reset()
    {
        _events.Clear();
    }

    public void Enqueue(int timestamp, double deltaX, double deltaY)
    {
        var state = new ManipulationState
        {
            Timestamp = timestamp,
            DeltaTranslationX = deltaX,
            DeltaTranslationY = deltaY
        };

        if (_events.Count == 10)
        {
            _events.Dequeue();
        }

        _events.Enqueue(state);
    }

    /// <summary>
    /// Will attempt to calculate a flick speed based on the elements in the Queue.
    /// </summary>
    public Point GetFlickSpeed(int currentTime, int maxGestureAge)
    {
        var items = _events.ToArray();
        if (items.Length <= 1)
        {
            return new Point();
        }

        // If the user stopped moving the mouse significantly before releasing the button
        // don't end up in a flick.
        if (currentTime - items[0].Timestamp > maxGestureAge)
        {
            return new Point();
        }

        int numItems = 0;

        // X and Y speeds in pixels per millisecond
        double sumX = 0;
        double sumY = 0;

        double weight = 0;
        int previousTime = 0;

        foreach (var item in items)
        {
            var dx = item.DeltaTranslationX;
            var dy = item.DeltaTranslationY;

            if (numItems > 0)
            {
                // A sample with the same timestamp as the one before it is skipped and not
                // counted.
                var delta = item.Timestamp - previousTime;

                // Prevent possible divide by zero situation.
                if (delta == 0)
                {
                    continue;
                }

                weight = (double)numItems / delta;
                sumX += weight * dx;
                sumY += weight * dy;
            }

            previousTime = item.Timestamp;
            numItems++;
        }

        if (numItems <= 1)
        {
            return new Point();
        }

        // Normalize weight.
        weight = 2.0 / (numItems * (numItems - 1));

        var norm_x = sumX * weight;
        var norm_y = sumY * weight;

        return new Point(norm_x, norm_y);
    }

    private struct ManipulationState
    {
        public int Timestamp;
        public double DeltaTranslationX;
        public double DeltaTranslationY;
    }
}
}
