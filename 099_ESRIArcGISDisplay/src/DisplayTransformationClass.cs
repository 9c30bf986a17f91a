/*
 * Declares a managed wrapper for a COM display-transformation object that callers can create with
 * new. The class body holds no logic: every member is extern, and the runtime forwards each call
 * to the COM object named by the Guid attribute. ClassInterfaceType.None means the object is
 * reached only through the listed interfaces, and all of those interfaces share that one COM
 * object. The members cover point, measure and rectangle conversion between map and device space,
 * scale lookup, bounds and rotation. Events declared by ITransformEvents reach .NET handlers
 * through the connection-point members near the end.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// The DisplayTransformation object provides map transformations, symbol scaling and current scale information.
    /// </summary>
    [ComSourceInterfaces("ESRI.ArcGIS.Display.ITransformEvents\0\0")]
    [Guid("EB16E596-B4F7-11D0-865F-0000F8751720")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DisplayTransformationClass : DisplayTransformation, ESRI.ArcGIS.Geometry.ITransformationGEN, ITransformEvents_Event, IDisplayTransformation, IDisplayTransformationAdmin, IDisplayTransformationScales, IRasterOutputSettings, IOutputRasterSettings, ESRI.ArcGIS.Geometry.ITransformation, IConnectionPointContainer, IDelayEvents
    {
        /// <summary>
        /// Because the property is extern, each accessor carries its own InternalCall, and every
        /// read or assignment is a separate call into the COM object.
        /// </summary>
        public virtual extern double Rotation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// FittedBounds has only a getter, so it cannot be assigned through this wrapper. The
        /// envelope comes back as a COM interface reference.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope FittedBounds { [MethodImpl(MethodImplOptions.InternalCall)] get; }


        #region ITransformationGEN implementations
        // implementation for transforming multiple measures
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref double[] inMeasures, [In, Out] ref double[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref double[] inMeasures, [In, Out] ref int[] outMeasures);
        /// <summary>
        /// The input array is marked [In] only, so the marshaler sends it to the COM side without
        /// copying it back. The output array is [In, Out] and is marshaled in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref int[] inMeasures, [In, Out] ref double[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref int[] inMeasures, [In, Out] ref int[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref double[] inPoints, [In, Out] ref double[] outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref double[] inPoints, [In, Out] ref int[] outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref int[] inPoints, [In, Out] ref double[] outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] ref int[] inPoints, [In, Out] ref int[] outPoints);
        /// <summary>
        /// The counted overloads take a count and a single ref element instead of an array. Callers
        /// pass the first element of a buffer, for example ref buffer[0], so its address reaches
        /// the COM side, and the buffer must hold enough values for the count given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        /// <summary>
        /// Only this counted overload marks its input [In]. The other ref parameters here keep the
        /// default in-and-out direction for by-reference arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        #endregion
        /// <summary>
        /// The device frame is exposed as a get_/set_ method pair rather than a C# property. The
        /// setter passes the tagRECT by reference and marked [In], so the struct's address goes to
        /// the COM object without being copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DeviceFrame([In] ref ESRI.ArcGIS.esriSystem.tagRECT Bounds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.esriSystem.tagRECT get_DeviceFrame();
        /// <summary>
        /// devRect is an [In, Out] reference, so the caller supplies a tagRECT variable and
        /// receives the result in that same variable. The envelope goes over as an interface
        /// pointer, and options is a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformRect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope mapRect, [In, Out] ref ESRI.ArcGIS.esriSystem.tagRECT devRect, [In] int options);
        /// <summary>
        /// Like the counted transforms, mapPoints and devPoints are single ref elements standing
        /// for the start of caller buffers, and numPoints says how many entries the COM side
        /// handles. Both buffers are marked [In].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformCoords([In, ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint mapPoints, [In] ref tagPOINT devPoints, [In] int numPoints, [In] int options);
        /// <summary>
        /// Takes integer device coordinates and returns the point as a COM interface reference.
        /// FromMapPoint goes the other way and reports through two ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IPoint ToMapPoint([In] int x, [In] int y);
        /// <summary>
        /// x and y are out parameters, so their values on entry are ignored, and both are assigned
        /// before a normal return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FromMapPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mapPoint, out int x, out int y);
        /// <summary>
        /// Returns the device-specific measurement for a length based on the specified distance in map units.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ToPoints([In] double mapDistance);
        /// <summary>
        /// Returns the distance in map units based on a length in device units.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double FromPoints([In] double pointDistance);
        /// <summary>
        /// Gets user's scale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetUserScale([In] int idx);
        /// <summary>
        /// Adds scale to  user-specified scales.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserScale([In] double scale);
        /// <summary>
        /// Removes scale from user-specified scales.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserScale([In] double scale);
        /// <summary>
        /// Removes all user-specified scales.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllUserScales();
        /// <summary>
        /// Loads default user-specified scales.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadDefaultUserScales();
        /// <summary>
        /// Saves default user-specified scales.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveDefaultUserScales();
        /// <summary>
        /// Calculates the scale that fits the specified extent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double CalculateScale([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope extent);
        /// <summary>
        /// Zooms to the specified extent and scale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope extent, [In] double scale);
        /// <summary>
        /// Returns the closest predefined scale to the specified scale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double SnapScale([In] double scale);
        /// <summary>
        /// Returns the next-larger predefined scale than the specified scale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double NextScale([In] double scale);
        /// <summary>
        /// Returns the next-smaller predefined scale than the specified scale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double PreviousScale([In] double scale);
        #region ITransformation members
        /// <summary>
        /// These explicit implementations share their signatures with the public counted overloads
        /// above. A call made through an ITransformation reference binds here, while a call on a
        /// DisplayTransformationClass reference binds to the public method. Both paths forward to
        /// the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransformation.TransformPointsFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransformation.TransformPointsFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransformation.TransformPointsIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransformation.TransformPointsII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        #endregion
        #region IConnectionPointContainer members
        /// <summary>
        /// EnumConnectionPoints and FindConnectionPoint form the standard COM connection-point
        /// pair. The runtime uses them to attach handlers added through ITransformEvents_Event to
        /// the event interface named in ComSourceInterfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        /// <summary>
        /// riid is passed by reference because the COM side expects a pointer to the interface
        /// identifier. ppCP is out and receives the connection point for that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        #endregion
        /// <summary>
        /// These last three properties each forward get and set straight to the COM object. The
        /// spatial reference and the visible bounds travel as interface references, and Units is an
        /// enum that is passed by value.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern ESRI.ArcGIS.esriSystem.esriUnits Units { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope VisibleBounds { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
