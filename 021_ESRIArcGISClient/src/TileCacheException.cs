/*
 * A serializable exception with the usual constructors. The protected constructor rebuilds the
 * exception's state through the base serialization constructor when it is deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client
{
    [Serializable]
    internal class TileCacheException : Exception
    {
        public TileCacheException()
        {

        }

        public TileCacheException(string message)
            : base(message)
        {
        }

        public TileCacheException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected TileCacheException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
