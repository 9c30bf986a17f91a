// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Repeats IMSegmentation's four slots in the same order and appends calls that take and return
    /// distances, M arguments and part or point indices. Nothing is inherited, so the vtable is
    /// exactly this list; reordering would change which native slot each call reaches. Two queries
    /// return VARIANTs as object. Insertion reports through out parameters, and the point and
    /// subcurve queries return collection interfaces.
    /// </summary>
    [ComImport, Guid("876FF53E-7382-47E0-AB01-8A5F7384666B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMSegmentation2
    {
        double MMin { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        double MMax { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MultiplyMs(double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OffsetMs(double Offset);
        /// <summary>
        /// esriMMonotonicEnum marshals as its underlying integer, so values that are not named
        /// members of the enum can still arrive.
        /// </summary>
        esriMMonotonicEnum MMonotonic { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns a VARIANT surfaced as object. Nothing in the signature fixes what it holds, so
        /// callers check its runtime type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetMsAtDistance(double Distance, bool asRatio);
        /// <summary>
        /// The three out values need no prior assignment; the native side supplies them after the
        /// call. createPart and asRatio pass by value.
        /// </summary>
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
        /// <summary>
        /// The returned interface pointer is wrapped as IGeometryCollection. A null native pointer
        /// arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometryCollection GetPointsAtM(double M, double LateralOffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometryCollection GetSubcurveBetweenMs(double fromM, double toM);
    }
}
