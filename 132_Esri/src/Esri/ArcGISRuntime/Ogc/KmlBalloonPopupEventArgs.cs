using System;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Event arguments for the <see cref="Esri.ArcGISRuntime.Ogc.KmlNode.BalloonPopupVisibilityChanged"/> event.
    /// </summary>
    public sealed class KmlBalloonPopupEventArgs : EventArgs
    {
        /// <summary>
        /// Internal, so only this assembly can create these arguments. Listeners get them only
        /// through the event.
        /// </summary>
        internal KmlBalloonPopupEventArgs(KmlNode node, bool isBalloonVisible)
        {
        }
    }
}
