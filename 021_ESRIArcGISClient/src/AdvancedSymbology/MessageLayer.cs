using System;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// A layer whose graphics the native message processor creates and draws; it is shown only
    /// through the native display, so it draws nothing itself.
    /// </summary>
    internal class MessageLayer : Layer
    {
        /// <summary>
        /// The native graphics layer the message processor created for this layer.
        /// </summary>
        internal IntPtr NativeGraphicsLayerPointer { get; set; }

        internal override void Draw(Envelope extent, Envelope mapExtent, double resolution, MapPoint canvasOrigin, TimeExtent timeExtent, bool isWrapAround, double rotation, float dpi, bool useTransitions, bool isContinuous)
        {
        }
    }
}
