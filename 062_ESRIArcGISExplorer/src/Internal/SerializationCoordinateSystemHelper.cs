/*
 * Swaps Environment.CurrentCoordinateSystem for the lifetime of a helper instance: the constructor
 * saves the current value and installs the new one, and Dispose writes the saved value back, so
 * nested helpers must be disposed in reverse order.
 */
using System;

using n = ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Internal
{

    [n::InternalUseOnly]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class SerializationCoordinateSystemHelper : IDisposable
    {

        /// <summary>
        /// Holds the value captured at construction, which may be null; it is written back as is.
        /// </summary>
        private string _oldCoordinateSystem = null;
        /// <summary>
        /// Sets the current coordinate system temporarily. Disposing the helper restores the previous coordinate system.
        /// </summary>
        public SerializationCoordinateSystemHelper(string coordinateSystem)
        {
            _oldCoordinateSystem = ESRI.ArcGISExplorer.Internal.Environment.CurrentCoordinateSystem;
            ESRI.ArcGISExplorer.Internal.Environment.CurrentCoordinateSystem = coordinateSystem;
        }


        private void RestoreCoordinateSystem()
        {
            ESRI.ArcGISExplorer.Internal.Environment.CurrentCoordinateSystem = _oldCoordinateSystem;
        }
        protected virtual void Dispose(bool disposing)
        {
            // The coordinate system is restored only when disposing is true.
            if (disposing)
            {
                RestoreCoordinateSystem();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
