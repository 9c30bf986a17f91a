/*
 * Declares a COM interface that imports a spatial reference from a BSTR and exports one into a
 * BSTR passed by reference. Each method reports a byte count through an out int.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
      [ComImport]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      [GuidAttribute("E78F2CD0-C9B2-11D1-BC93-0000F875BCCE")]
      [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
      public interface IESRISpatialReference
      {
          void ImportFromESRISpatialReference([MarshalAs(UnmanagedType.BStr)] string str, out int cBytesRead);

          void ExportToESRISpatialReference([In, Out, MarshalAs(UnmanagedType.BStr)] ref string str, out int cBytesWrote);
      }
}
