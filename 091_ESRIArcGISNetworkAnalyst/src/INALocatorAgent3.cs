/*
 * Declares the COM interface INALocatorAgent3, which .NET code uses to call a native locator
 * agent; the runtime identifies it by the GUID attribute. Its members snap a point or a row onto a
 * network as an INALocation, turn a location back into a point or geometry, find location ranges
 * for a geometry or row, and bind the agent to a network dataset. Results come back through ref
 * parameters marked In/Out, so callers pass variables that the call may write.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    [Guid("5d4d4bfc-9b56-4331-bd27-b3b94c786e00")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INALocatorAgent3 : INALocatorAgent2
    {
        [DispId(0x60030000)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        void QueryLocationByPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double tolerance, [In, Out, MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IPoint outPoint, [In, Out] ref double distanceFromPoint);

        void QueryLocationByRow([In, MarshalAs(UnmanagedType.Interface)] IRow row, [In] double tolerance, [In, Out, MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In, Out] ref double distanceFromPoint);

        void QueryPoint([In, MarshalAs(UnmanagedType.Interface)] INALocation Location, [In, MarshalAs(UnmanagedType.Interface), Out] ref IPoint Point);

        void Bind([In, MarshalAs(UnmanagedType.Interface)] INetworkDataset pNetworkDataset, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages pGPMessages);

        void QueryGeometry([In, MarshalAs(UnmanagedType.Interface)] INALocation Location, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IGeometry Geometry);

        void QueryLocationRangesByGeometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface), Out] ref INALocationRanges locationRanges);

        void QueryLocationRangesByRow([In, MarshalAs(UnmanagedType.Interface)] IRow row, [In, MarshalAs(UnmanagedType.Interface), Out] ref INALocationRanges locationRanges);

        /// <summary>
        /// The Ex variants add a curb approach argument between the tolerance and the ref results.
        /// </summary>
        void QueryLocationByPointEx([In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double tolerance, [In] esriNACurbApproachType curbApproach, [In, Out, MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In, MarshalAs(UnmanagedType.Interface), Out] ref IPoint outPoint, [In, Out] ref double distanceFromPoint);

        void QueryLocationByRowEx([In, MarshalAs(UnmanagedType.Interface)] IRow row, [In] double tolerance, [In] esriNACurbApproachType curbApproach, [In, Out, MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In, Out] ref double distanceFromRow);
    }

}
