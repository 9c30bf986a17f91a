/*
 * COM interface for an object that records a geo node into a 3D display, hit-tests it with a query
 * ray, and reports the extent it has accumulated. Recording is switched on through StartRecording
 * and the CallRecording flag. The object that Represents points to, and the object that Locate
 * finds, are both passed as raw IUnknown.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("cb6f53c2-c46b-11d2-b1da-00c04fa33d14"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISceneRenderer
    {
        [DispId(1610678272)]
        bool CallRecording { get; set; }

        void StartRecording([In]bool bImmediateMode);
        void Record([In, MarshalAs(UnmanagedType.Interface)] IDisplay3D pDisplay, [In, MarshalAs(UnmanagedType.IUnknown)] object pGeoNode, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        [DispId(1610678276)]
        I3DProperties DddProperties { get; set; }

        /// <summary>
        /// Locate hands back both the hit point and the hit object through out parameters, so the
        /// caller does not have to allocate either one.
        /// </summary>
        void Locate([In]int hint, [In, MarshalAs(UnmanagedType.Interface)] IRay pQueryRay, [In]bool bGetTransformed, [In, MarshalAs(UnmanagedType.IUnknown)] object pGeoNode, [MarshalAs(UnmanagedType.Interface)] out IPoint ppPoint, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);

        /// <summary>
        /// Because this is exchanged as raw IUnknown, callers must query it for the interface they
        /// need.
        /// </summary>
        [DispId(1610678279)]
        object Represents { [return: MarshalAs(UnmanagedType.IUnknown)]
        get; [param: In, MarshalAs(UnmanagedType.IUnknown)]
        set; }

        [DispId(1610678281)]
        IEnvelope AccumulatedExtent { get; }

        /// <summary>
        /// Unlike AccumulatedExtent, this fills an envelope that the caller supplies rather than
        /// returning one.
        /// </summary>
        void QueryAccumulatedExtent([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);
	}
}
