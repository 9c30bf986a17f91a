// Moved from part 100, whose file also holds types of other libraries; TransformMeasures* take ref values, the form the implementing coclass carries.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    ///IDisplayTransformation Interface.
    ///</summary>
    ///<Remarks>Establishes a transformation between device coordinates and map coordinates.
    /// Provides methods for creating map coordinates from given device coordinates and vice versa.
    ///</Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("E6BDB000-4D35-11D0-98BE-00805F7CED21")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDisplayTransformation : ITransformation {
        
        /// <summary>
        /// Redeclared with new because a COM-imported interface's vtable holds only the members
        /// declared in it, in declaration order. Moving or removing any member here shifts every
        /// later slot.
        /// </summary>
        new void TransformMeasuresFF(
                    [System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction,
                    int cMeasures,
                    ref double inMeasures,
                    ref double outMeasures);
        
        /// <summary>
        /// Same parameters as TransformMeasuresFF, but it reads doubles and writes ints. Each ref
        /// argument marshals as a pointer to a buffer's first element.
        /// </summary>
        new void TransformMeasuresFI(
                    [System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction,
                    int cMeasures,
                    ref double inMeasures,
                    ref int outMeasures);
        
        /// <summary>
        /// Reads an int buffer and writes a double buffer. The direction and count parameters match
        /// the two overloads above.
        /// </summary>
        new void TransformMeasuresIF(
                    [System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction,
                    int cMeasures,
                    ref int inMeasures,
                    ref double outMeasures);
        
        /// <summary>
        /// Both buffers hold ints here, and both are passed by ref like the overloads before it.
        /// </summary>
        new void TransformMeasuresII(
                    [System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction,
                    int cMeasures,
                    ref int inMeasures,
                    ref int outMeasures);
        
        /// <summary>
        /// The point transforms follow the measure transforms with the same four type pairings,
        /// starting here with double to double.
        /// </summary>
        new void TransformPointsFF(
                    [System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction,
                    int cPoints,
                    ref double inPoints,
                    ref double outPoints);
        
        /// <summary>
        /// Only this overload marks its input buffer [In], which declares that data as flowing from
        /// caller to callee.
        /// </summary>
        new void TransformPointsFI(
                    [System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction,
                    int cPoints,
                    [System.Runtime.InteropServices.In] ref double inPoints,
                    ref int outPoints);
        
        /// <summary>
        /// Int input points, double output points. Otherwise the parameters are the same as in
        /// TransformPointsFF.
        /// </summary>
        new void TransformPointsIF(
                    [System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction,
                    int cPoints,
                    ref int inPoints,
                    ref double outPoints);
        
        /// <summary>
        /// Int to int, the last of the eight new redeclarations. The members after it take the
        /// following slots.
        /// </summary>
        new void TransformPointsII(
                    [System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction,
                    int cPoints,
                    ref int inPoints,
                    ref int outPoints);
        
        /// <summary>
        /// The setter half of an accessor pair, declared as SpecialName methods instead of a
        /// property. The rectangle passes by ref, so it crosses as a pointer.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        void set_DeviceFrame(
                    [System.Runtime.InteropServices.In] ref tagRECT Bounds);
        
        /// <summary>
        /// The getter returns the tagRECT by value. No DeviceFrame property is declared, so callers
        /// invoke get_DeviceFrame and set_DeviceFrame by name.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        tagRECT get_DeviceFrame();
        
        /// <summary>
        /// Pairs a map envelope, marshalled as a COM interface, with a device rectangle passed by
        /// pointer, plus an int options value.
        /// </summary>
        void TransformRect(
                    [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope mapRect,
                    [System.Runtime.InteropServices.In] ref tagRECT devRect,
                    [System.Runtime.InteropServices.In] int options);
        
        /// <summary>
        /// Takes WKSPoint and tagPOINT buffers, each passed by reference to its first struct. The
        /// single numPoints count covers both.
        /// </summary>
        void TransformCoords(
                    [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("WKSPoint")] ref WKSPoint mapPoints,
                    [System.Runtime.InteropServices.In] ref tagPOINT devPoints,
                    [System.Runtime.InteropServices.In] int numPoints,
                    [System.Runtime.InteropServices.In] int options);
        
        /// <summary>
        /// Takes X and Y integers and returns an IPoint marshalled as a COM interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IPoint ToMapPoint(
                    [System.Runtime.InteropServices.In] int X,
                    [System.Runtime.InteropServices.In] int Y);
        
        /// <summary>
        /// The counterpart of ToMapPoint: it reads an IPoint and hands back two ints through out
        /// parameters, which need no initial value.
        /// </summary>
        void FromMapPoint(
                    [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint mapPoint,
                    out int X,
                    out int Y);
        
        /// <summary>
        /// Converts one double into one double. FromPoints below has the same shape.
        /// </summary>
        double ToPoints(
                    [System.Runtime.InteropServices.In] double mapDistance);
        
        /// <summary>
        /// The mirror of ToPoints, in the same double-to-double form.
        /// </summary>
        double FromPoints(
                    [System.Runtime.InteropServices.In] double pointDistance);
        /// <summary>
        /// Plain accessors with default marshalling. The interface-typed value crosses as a COM
        /// interface.
        /// </summary>
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { get; set; }
        /// <summary>
        /// Units uses the esriSystem enumeration, which marshals as its underlying integer.
        /// </summary>
        ESRI.ArcGIS.esriSystem.esriUnits Units { get; set; }
            /// <summary>
            /// Read-only: only a getter exists, and it returns the envelope as a COM interface.
            /// </summary>
            ESRI.ArcGIS.Geometry.IEnvelope FittedBounds { [return: MarshalAs(UnmanagedType.Interface)] get; }
            /// <summary>
            /// A double with read and write access. The setter's value is marked [In].
            /// </summary>
            double Rotation { get; [param: In] set; }
        /// <summary>
        /// The only property in this interface whose accessors carry InternalCall, which the
        /// runtime routes into the COM object.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope VisibleBounds { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
