/*
 * Declares a COM interface for disconnecting an edge at its endpoints or at a junction, and for
 * updating it given a calling network feature and old and new junction locations. All three
 * methods are flagged hidden.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
      [ComImport]
      [GuidAttribute("84FBB0C8-EA84-11D1-AECC-0000F80372B4")]
      [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
      [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
      public interface IEdgeFeature
      {
          [TypeLibFunc(TypeLibFuncFlags.FHidden)]
          void DisconnectAtEndpoint([In] int EID, [In] int fromEID, [In] int toEID, [In] bool disconnectFrom, [In] bool disconnectTo);

          [TypeLibFunc(TypeLibFuncFlags.FHidden)]
          void DisconnectAtJunction([In] int EID, [In] int JunctionEID);

          /// <summary>
          /// All five arguments cross as COM interface pointers, each in-only.
          /// </summary>
          [TypeLibFunc(TypeLibFuncFlags.FHidden)]
          void Update([In, MarshalAs(UnmanagedType.Interface)] INetworkFeature callingFeature, [In, MarshalAs(UnmanagedType.Interface)] IPoint oldJunctionLocation, [In, MarshalAs(UnmanagedType.Interface)] IPoint newJunctionLocation, [In, MarshalAs(UnmanagedType.Interface)] ISet rigidEdges, [In, MarshalAs(UnmanagedType.Interface)] ITransformGroup Group);
      }
}
