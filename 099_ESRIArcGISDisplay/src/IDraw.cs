/*
 * Declares a COM interface, matched by its GUID, whose methods take a device-context handle with a
 * cache ID, a geometry and a symbol. The declaration order fixes the vtable slots, so the members
 * must not be reordered.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
      [ComImport]
      [Guid("7EF23A93-F475-11D3-9F54-00C04F6BDF0D")]
      [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      public interface IDraw
      {
          void StartDrawing(
              [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC,
              [In] short cacheID);

          void FinishDrawing();

          void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

          void SetSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol sym);
      }
}
