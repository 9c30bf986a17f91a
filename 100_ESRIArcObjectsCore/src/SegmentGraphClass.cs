/*
 * Wraps a COM segment graph that Load fills from an enumeration of geometries and SetEmpty clears.
 * It is queried through a cursor obtained for a point, and every call goes to native code.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("688C3098-0E28-11D3-9F33-00C04F6BDD7F")]
    [TypeLibType(2)]
    [ComImport]
    public class SegmentGraphClass : SegmentGraph, 
        ISegmentGraph
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ISegmentGraphCursor GetCursor([MarshalAs(UnmanagedType.Interface)] IPoint p);
        /// <summary>
        /// These parameters lack [In], but interface and bool arguments are marshaled in by
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries, bool generateFaces, bool takeOwnership);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetEmpty();
    }
}
