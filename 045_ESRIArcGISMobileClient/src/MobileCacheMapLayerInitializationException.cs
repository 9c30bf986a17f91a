/*
 * Assembly-internal exception carrying a message and optionally an underlying cause, both passed
 * unchanged to the base Exception constructors.
 */
using System;

namespace ESRI.ArcGIS.Mobile.Client
{
    class MobileCacheMapLayerInitializationException : Exception
    {
        internal MobileCacheMapLayerInitializationException(string message) : base(message) { }

        internal MobileCacheMapLayerInitializationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
