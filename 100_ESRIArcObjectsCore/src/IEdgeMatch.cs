/*
 * Declares a COM interface that is configured with source and destination feature classes, a
 * tolerance, a field map, a hit-part type and a one-link flag. It also finds control points within
 * an envelope.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
      [ComImport]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      [GuidAttribute("81B9E3BE-FC7B-465E-8507-A6E810513A83")]
      public interface IEdgeMatch
      {
          void Init([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass src, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass dest, [In] double Tolerance, [In, MarshalAs(UnmanagedType.Interface)] IFieldMap FieldMap, [In, ComAliasName("ESRI.ArcObjects.Core.esriGeometryHitPartType")] esriGeometryHitPartType HitType, [In] bool OneLinkPerToPoint);

          /// <summary>
          /// Both point enumerations come back as out parameters, so the callee creates them.
          /// </summary>
          void FindControlPoints([In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [MarshalAs(UnmanagedType.Interface)] out IEnumGeometry FromPoints, [MarshalAs(UnmanagedType.Interface)] out IEnumGeometry ToPoints);
      }
}
