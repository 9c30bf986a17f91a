/*
 * Turns engine objects that arrive as runtime COM objects into the object model's wrappers. Every
 * entry point here goes through InternalObjects.ToWrapper and passes it the WrapperMap lookup for
 * one fixed result type. ToWrapper gets the raw IUnknown pointer, hands it to that lookup and then
 * gives back its own reference. The other classes differ only in which lookup they pick.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Turns an engine object handed in as a COM object into the wrapper the wrapper map keeps for
    /// its native pointer.
    /// </summary>
    internal static unsafe class InternalObjects
    {
        internal delegate T Wrap<T>(IUnknown* pUnk);

        /// <summary>
        /// A null object yields null and wrap is never called.
        /// </summary>
        internal static T ToWrapper<T>(object obj, Wrap<T> wrap) where T : class
        {
            if (obj == null)
            {
                return null;
            }
            // GetIUnknownForObject returns the pointer with its reference count already raised, so
            // the finally block must release it, even when wrap throws.
            IntPtr pUnk = Marshal.GetIUnknownForObject(obj);
            try
            {
                // The wrapper takes its own reference; the one taken here is given back.
                return wrap((IUnknown*)pUnk);
            }
            finally
            {
                Marshal.Release(pUnk);
            }
        }
    }

    internal static unsafe class ObjectConversion
    {
        internal static ESRI.ArcGISExplorer.Geometry.Point eto(object obj)
        {
            return InternalObjects.ToWrapper(obj, WrapperMap.GetPoint);
        }

        internal static ESRI.ArcGISExplorer.Geometry.Polyline etp(object obj)
        {
            return InternalObjects.ToWrapper(obj, WrapperMap.GetPolyline);
        }
    }

    internal static unsafe class Marshaling
    {
        internal static class WrapAndUnwrap
        {
            internal static T InternalObjectToWrapper<T>(object obj) where T : class
            {
                // Only GeographicTransformation is handled, and any other T throws
                // ArgumentException naming the type. The cast goes through object because a
                // concrete wrapper type cannot be cast straight to the generic T.
                if (typeof(T) == typeof(ESRI.ArcGISExplorer.Geometry.GeographicTransformation))
                {
                    return (T)(object)InternalObjects.ToWrapper(obj, WrapperMap.GetGeographicTransformation);
                }
                throw new ArgumentException("No wrapper for " + typeof(T).Name);
            }
        }
    }

    unsafe partial class WrapperFactory
    {
        public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem CreateCoordinateSystem(object obj)
        {
            return InternalObjects.ToWrapper(obj, WrapperMap.GetCoordinateSystem);
        }
    }
}

namespace ESRI.ArcGISExplorer.Geometry
{
    using ESRI.ArcGISExplorer.Internal;

    internal static unsafe class wrappers
    {
        internal static ESRI.ArcGISExplorer.Geometry.Geometry CreateWrapperGeometry(object obj)
        {
            return InternalObjects.ToWrapper(obj, WrapperMap.GetGeometry);
        }

        internal static ESRI.ArcGISExplorer.Geometry.Envelope CreateWrapperEnvelope(object obj)
        {
            return InternalObjects.ToWrapper(obj, WrapperMap.GetEnvelope);
        }
    }
}
