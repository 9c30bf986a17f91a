/*
 * Declares the native entry points behind the KML placemark wrapper. They cover creation with or
 * without a geometry, readers for attributes, geometry, graphic type and KML geometry, setters for
 * both geometry forms, and callout placement from a tap point and a map view. Each one takes a
 * pointer to an error slot, which the managed members of CoreKMLPlacemark check after the call
 * returns.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreKMLPlacemark : CoreKMLNode, ICoreGeoElement
    {
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLPlacemark_computeCalloutLocation")]
        private static unsafe partial System.IntPtr CoreRT_KMLPlacemark_computeCalloutLocation(System.IntPtr thisHandle, System.IntPtr tapLocation, System.IntPtr mapView, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLPlacemark_create")]
        private static unsafe partial System.IntPtr CoreRT_KMLPlacemark_create(IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLPlacemark_createWithGeometry")]
        private static unsafe partial System.IntPtr CoreRT_KMLPlacemark_createWithGeometry(System.IntPtr geometry, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLPlacemark_getAttributes")]
        private static unsafe partial System.IntPtr CoreRT_KMLPlacemark_getAttributes(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Marked Obsolete with the same message as the Geometries property that calls it.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLPlacemark_getGeometries")]
        [Obsolete("200.6.0 ref@KMLPlacemark.geometries is deprecated. Use ref@KMLPlacemark.KMLGeometry and ref@KMLMultiGeometry instead.")]
        private static unsafe partial System.IntPtr CoreRT_KMLPlacemark_getGeometries(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLPlacemark_getGeometry")]
        private static unsafe partial System.IntPtr CoreRT_KMLPlacemark_getGeometry(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The enum is returned by value, so its underlying type and member values must match what
        /// the native function returns.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLPlacemark_getGraphicType")]
        private static unsafe partial CoreKMLGraphicType CoreRT_KMLPlacemark_getGraphicType(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLPlacemark_getKMLGeometry")]
        private static unsafe partial System.IntPtr CoreRT_KMLPlacemark_getKMLGeometry(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Takes a general geometry handle, while setKMLGeometry below takes a KML geometry handle.
        /// The two back separate managed properties.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLPlacemark_setGeometry")]
        private static unsafe partial void CoreRT_KMLPlacemark_setGeometry(System.IntPtr thisHandle, System.IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLPlacemark_setKMLGeometry")]
        private static unsafe partial void CoreRT_KMLPlacemark_setKMLGeometry(System.IntPtr thisHandle, System.IntPtr value, IntPtr* outErrorHandle);
    }
}
