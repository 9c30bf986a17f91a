// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with 34 methods. Thirty-three return void, and
    /// QueryFilletRadiusRange returns its values through ref parameters. The methods take points,
    /// segments, doubles and bool flags in fixed positional order. Because calls are dispatched
    /// through the vtable, declaration order is the binary contract. The first method takes slot 3,
    /// after QueryInterface, AddRef and Release, and moving or removing any method shifts every
    /// later slot. None of the methods is marked PreserveSig, so a failing HRESULT from the native
    /// side is thrown as a managed exception rather than returned.
    /// </summary>
    [ComImport]
    [Guid("A6418D1A-C78D-43BA-97A8-03F7886458CF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConstructCircularArc2
    {
        /// <summary>
        /// Each interface argument crosses as a COM interface pointer. By default each bool crosses
        /// as a four-byte Win32 BOOL and each double as an eight-byte float. This method sits at
        /// vtable slot 3.
        /// </summary>
        void ConstructEndPointsRadius([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double inRadius, bool IsMinor);
        /// <summary>
        /// This method has the same from, to and isCCW prefix as its neighbours, and only the
        /// trailing double differs. Swapping two of these declarations would still compile but
        /// would route calls to the wrong native slot.
        /// </summary>
        void ConstructEndPointsAngle([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double CentralAngle);
        void ConstructEndPointsArc([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double arcDistance);
        void ConstructEndPointsTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double tangentDistance);
        /// <summary>
        /// These three methods take a Center point in place of a second end point. Arguments are
        /// passed strictly by position, so the order must match the native signature.
        /// </summary>
        void ConstructArcDistance([MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, bool isCCW, double arcDistance);
        void ConstructChordDistance([MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, bool isCCW, double chordDistance);
        void ConstructTangentDistance([MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, bool isCCW, double tangentDistance);
        /// <summary>
        /// The tangent group passes an ISegment, then AtStart and isCCW, then two doubles. Counting
        /// from slot 3, this method occupies slot 10.
        /// </summary>
        void ConstructTangentRadiusArc([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double inRadius, double arcDistance);
        void ConstructTangentRadiusChord([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double inRadius, double chordDistance);
        void ConstructTangentRadiusTangent([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double inRadius, double tangentDistance);
        void ConstructTangentRadiusAngle([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double inRadius, double CentralAngle);
        void ConstructTangentAngleArc([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double CentralAngle, double arcDistance);
        void ConstructTangentAngleChord([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double CentralAngle, double chordDistance);
        void ConstructTangentAngleTangent([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double CentralAngle, double tangentDistance);
        void ConstructTangentChordArc([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double chordDistance, double arcDistance);
        void ConstructTangentChordTangent([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double chordDistance, double tangentDistance);
        void ConstructTangentArcTangent([MarshalAs(UnmanagedType.Interface)] ISegment Segment, bool AtStart, bool isCCW, double arcDistance, double tangentDistance);
        /// <summary>
        /// In the bearing group, a point and a double inAngle come before isCCW, so the bool is
        /// third here rather than after two points. This method is slot 20.
        /// </summary>
        void ConstructBearingRadiusAngle([MarshalAs(UnmanagedType.Interface)] IPoint StartPoint, double inAngle, bool isCCW, double inRadius, double CentralAngle);
        void ConstructBearingRadiusArc([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double inRadius, double arcDistance);
        /// <summary>
        /// This is the only bearing method with a sixth parameter, a trailing bool. Its call shape
        /// differs from the nine methods around it.
        /// </summary>
        void ConstructBearingRadiusChord([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double inRadius, double chordDistance, bool IsMinor);
        void ConstructBearingRadiusTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double inRadius, double tangentDistance);
        void ConstructBearingAngleArc([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double CentralAngle, double arcDistance);
        void ConstructBearingAngleChord([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double CentralAngle, double chordDistance);
        void ConstructBearingAngleTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double CentralAngle, double tangentDistance);
        void ConstructBearingChordArc([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double chordDistance, double arcDistance);
        void ConstructBearingChordTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double chordDistance, double tangentDistance);
        void ConstructBearingArcTangent([MarshalAs(UnmanagedType.Interface)] IPoint from, double inAngle, bool isCCW, double arcDistance, double tangentDistance);
        /// <summary>
        /// Three interface pointers are followed by a bool, and this method is slot 30.
        /// </summary>
        void ConstructThreePoints([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint middle, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool useExistingCenter);
        void ConstructFilletPoint([MarshalAs(UnmanagedType.Interface)] ISegment s1, [MarshalAs(UnmanagedType.Interface)] ISegment s2, [MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint hintPoint);
        void ConstructFilletRadius([MarshalAs(UnmanagedType.Interface)] ISegment s1, [MarshalAs(UnmanagedType.Interface)] ISegment s2, double inRadius, [MarshalAs(UnmanagedType.Interface)] IPoint hintPoint);
        /// <summary>
        /// This is the one method that passes values back: minRadius and maxRadius are ref doubles,
        /// marshaled as pointers. C# requires both variables to be assigned before the call, for
        /// example double lo = 0, hi = 0.
        /// </summary>
        void QueryFilletRadiusRange([MarshalAs(UnmanagedType.Interface)] ISegment s1, [MarshalAs(UnmanagedType.Interface)] ISegment s2, [MarshalAs(UnmanagedType.Interface)] IPoint hintPoint, ref double minRadius, ref double maxRadius);
        void ConstructTangentAndPoint([MarshalAs(UnmanagedType.Interface)] ISegment s, bool atFrom, [MarshalAs(UnmanagedType.Interface)] IPoint p);
        void ConstructEndPointsChordHeight([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, bool isCCW, double ChordHeight);
        /// <summary>
        /// This is the last declared method, at slot 36. New methods appended after it leave slots
        /// 3 to 36 where the native object expects them.
        /// </summary>
        void ConstructCircle([MarshalAs(UnmanagedType.Interface)] IPoint CenterPoint, double Radius, bool isCCW);
    }
}
