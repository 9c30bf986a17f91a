// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Declares a COM vtable whose calls add, insert, replace, remove, set and read points in
    /// several forms: single IPoint objects, IPoint arrays, another IPointCollection, or WKSPoint
    /// struct arrays. Each array travels as a C-style array, and SizeParamIndex ties its length to
    /// a neighbouring count parameter, counting parameters from zero. The WKSPoint calls are
    /// flagged restricted in the type library. QueryPoint returns void, so its result reaches the
    /// caller only through the IPoint passed in.
    /// </summary>
    [Guid("DE08A214-4FC2-11D1-834E-0000F8775BE9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPointCollection
    {
        /// <summary>
        /// before and after are VARIANTs passed by reference. [Optional] lets C# callers omit them,
        /// and the compiler then supplies Type.Missing for each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPoint([MarshalAs(UnmanagedType.Interface)] IPoint inPoint, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdatePoint(int i, [MarshalAs(UnmanagedType.Interface)] IPoint p);
        /// <summary>
        /// SizeParamIndex=1 names Count, since Index is parameter 0, so Count is declared as the
        /// length of Points. For example, Count 3 pairs with a 3-element array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] Points);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), In] IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertPointCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        /// <summary>
        /// Here SizeParamIndex=0 because Count is the first parameter; SetPoints, AddWKSPoints and
        /// SetWKSPoints share this layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In] IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In] IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePoints(int Index, int Count);
        /// <summary>
        /// FRestricted hides the entry from macro and scripting callers in the type library. C# can
        /// still call it through this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void AddWKSPoints(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In, ComAliasName("WKSPoint")] WKSPoint[] pointStructures);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        void SetWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("WKSPoint")] WKSPoint[] pointStructures);
        /// <summary>
        /// [Out] makes the marshaler copy the native results back into the caller's array, so the
        /// caller allocates it before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void QueryWKSPoints(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("WKSPoint")] WKSPoint[] pointStructures);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        void InsertWKSPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("WKSPoint")] WKSPoint[] newPoints);
        /// <summary>
        /// SizeParamIndex=1 points at comingIn, not goingAway. With comingIn 5 and goingAway 2, the
        /// array's declared length is 5, and goingAway sizes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplacePoints(int Index, int comingIn, int goingAway, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), In] IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplacePointCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPoint(int Index, [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        int PointCount { get; }
        /// <summary>
        /// Declared as a plain method rather than an indexed property, so C# callers write
        /// get_Point(i) directly.
        /// </summary>
        IPoint get_Point(int i);
    }
}
