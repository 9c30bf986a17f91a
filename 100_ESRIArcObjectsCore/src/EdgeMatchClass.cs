/*
 * Exposes a COM edge-matching object: Init takes two feature classes, a tolerance, a field map and
 * matching options, and FindControlPoints yields paired point enumerations.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface((short) 0), Guid("052774E3-81F0-4582-AA09-87710531831F"), TypeLibType((short) 2)]
    public class EdgeMatchClass : EdgeMatch, IEdgeMatch
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass src, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass dest, [In] double Tolerance, [In, MarshalAs(UnmanagedType.Interface)] IFieldMap FieldMap, [In, ComAliasName("ESRI.ArcObjects.Core.esriGeometryHitPartType")] esriGeometryHitPartType HitType, [In] bool OneLinkPerToPoint);
        /// <summary>
        /// FindControlPoints takes only an extent, so the classes, tolerance and field map it uses
        /// can reach it only through Init on the same instance. The from and to enumerations are
        /// returned through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindControlPoints([In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [MarshalAs(UnmanagedType.Interface)] out IEnumGeometry FromPoints, [MarshalAs(UnmanagedType.Interface)] out IEnumGeometry ToPoints);
    }
}
