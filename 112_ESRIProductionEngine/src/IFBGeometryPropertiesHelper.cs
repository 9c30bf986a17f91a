/*
 * Declares a COM interface of helpers that compare two spatial references and package construction
 * inputs into IFBParameterList objects. The inputs include point properties, azimuths, radii,
 * distances, buffers and unit choices.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("818A75C5-18D8-40FF-969F-E3FE7B8CD0BD"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IFBGeometryPropertiesHelper
    {
        /// <summary>
        /// Takes the source and destination references in that order and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CompareSpatialRefs([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatialRefSrc, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatialRefDest);
        /// <summary>
        /// Besides the two point properties, the radius and the azimuth, this takes a
        /// pltsFBMagVarSource, a pltsFBMagVarYear and a numeric value. Unlike the other builders
        /// here, it takes no unit arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFBParameterList CreateCircleAzimuthParameters([In, MarshalAs(UnmanagedType.Interface)] IFBPointProperties ipCenterPoint, [In] double dblRadius, [In, MarshalAs(UnmanagedType.Interface)] IFBPointProperties ipAzimuthPoint, [In] double dblAzimuth, [In] pltsFBMagVarSource enumMagVarSource, [In] pltsFBMagVarYear enumMagVarYear, [In] double dblMagvarValue);
        /// <summary>
        /// In this overload the right buffer precedes the left buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFBParameterList CreateBufferedSegmentParameters([In, MarshalAs(UnmanagedType.Interface)] IFBPointProperties ipStartPoint, [In] double dblAzimuth, [In] double dblDistance, [In] double dblRightBuffer, [In] double dblLeftBuffer, [In] pltsFBBufferEndType enumEndType, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFBParameterList CreateFBGeodesicCircleParameters([In, MarshalAs(UnmanagedType.Interface)] IFBPointProperties ipCenterPoint, [In] double dblRadius, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits);
        /// <summary>
        /// Takes an end point instead of an azimuth and a distance, and orders the buffers left
        /// then right, the reverse of CreateBufferedSegmentParameters. Switching a call between the
        /// two overloads therefore means swapping those two arguments as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFBParameterList CreateBufferedSegmentParameters2([In, MarshalAs(UnmanagedType.Interface)] IFBPointProperties ipStartPoint, [In, MarshalAs(UnmanagedType.Interface)] IFBPointProperties ipEndPoint, [In] double dblLeftBuffer, [In] double dblRightBuffer, [In] pltsFBBufferEndType enumEndType, [In] esriDirectionUnits enumAngleUnits, [In] pltsFBLinearUnits enumDistanceUnits);
    }
}
