/*
 * Exception types for failures while setting up a mobile cache. The checksum variant derives from
 * the general one, so a handler that catches the base type also catches it.
 */
using System;

namespace ESRI.ArcGIS.Mobile.Client
{
    internal class MobileCacheInitializationException : Exception
    {
        internal MobileCacheInitializationException(string message)
            : base(message)
        {
        }
        internal MobileCacheInitializationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    internal class MobileCacheInitializationChecksumException : MobileCacheInitializationException
    {
        internal MobileCacheInitializationChecksumException(string message)
            : base(message)
        {
        }
    }
}
