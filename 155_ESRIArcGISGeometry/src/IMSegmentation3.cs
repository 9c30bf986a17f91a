// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Declares an IUnknown vtable whose first sixteen slots repeat IMSegmentation2's declarations
    /// position for position. It then appends calls for distance- and M-based updates, calibration
    /// driven by a vertex enumeration, and a subcurve query that also reports details by reference.
    /// The interface inherits nothing, so keeping those sixteen declarations in their positions is
    /// what makes its early slots match IMSegmentation2. Appended members go after them; inserting
    /// one earlier would move every later slot.
    /// </summary>
    [ComImport, Guid("8D759CDF-7389-48F2-8C3F-1E661777F427"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMSegmentation3
    {
        double MMin { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        double MMax { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MultiplyMs(double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OffsetMs(double Offset);
        esriMMonotonicEnum MMonotonic { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetMsAtDistance(double Distance, bool asRatio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertMAtDistance(double M, double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDistancesAtM(bool asRatio, double M);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReverseMsOrder();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InterpolateMsBetween(int fromPart, int FromPoint, int toPart, int ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAndInterpolateMsBetween(double fromM, double toM);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMsAsDistance(bool asRatio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExtrapolateMs(esriExtrapolationEnum extrapolationStyle, int fromPart, int FromPoint, int toPart, int ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateNonSimpleMs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometryCollection GetPointsAtM(double M, double LateralOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometryCollection GetSubcurveBetweenMs(double fromM, double toM);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMsAsDistance2([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Scale, double Offset, bool ignoreGaps);
        /// <summary>
        /// updateHow is a plain int rather than an enum, so any integer passes through to the
        /// native side unchecked. The four index arguments and the two M values all pass by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateMsByDistance(int fromPart, int FromPoint, int toPart, int ToPoint, double fromM, double toM, int updateHow, bool ignoreGaps);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateMsByMs(int fromPart, int FromPoint, int toPart, int ToPoint, double fromM, double toM, int updateHow);
        /// <summary>
        /// Takes an IEnumVertex pointer and returns an IEnumSplitPoint pointer, each wrapped by the
        /// runtime. updateHow, ignoreGaps and cutoffDistance pass by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumSplitPoint CalibrateByDistance([MarshalAs(UnmanagedType.Interface)] IEnumVertex Points, int updateHow, bool ignoreGaps, double cutoffDistance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumSplitPoint CalibrateByMs([MarshalAs(UnmanagedType.Interface)] IEnumVertex Points, int updateHow, double cutoffDistance);
        /// <summary>
        /// fromMDetails and toMDetails are [In, Out] refs, so C# needs them assigned before the
        /// call, for example to 0. The native side may replace both alongside returning the
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometryCollection GetSubcurveBetweenMsEx(double fromM, double toM, [In, Out] ref int fromMDetails, [In, Out] ref int toMDetails);
    }
}
