/*
 * Reads a floating pane's position and size, and reads or writes the pane resolution bounds, on a
 * native map description. All values are 32-bit integers.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("FABC514C-328A-43BA-A9C2-FC08D1FCBDC2")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2MapDescription
    {
        /// <summary>
        /// The ref arguments carry the results back, and C# requires them to be initialized before
        /// the call.
        /// </summary>
        void GetFloatPanePosition(int paneID, ref int X, ref int Y, ref int width,
          ref int Length);
        void GetPaneResolution(ref int top, ref int bottom, ref int left,
          ref int right);
        void set_PaneResolution([In] int top, [In] int bottom, [In] int left, [In] int p3);
    }
}
