/*
 * Bit flags for the Win32 SetWindowPos call; each value is a distinct single bit, so they combine
 * with bitwise OR.
 */
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public static class SetWindowPosFlags
    {
        public const int SWP_FRAMECHANGED = 0x0020;
        public const int SWP_NOMOVE = 0x0002;
        public const int SWP_NOSIZE = 0x0001;
        public const int SWP_NOREPOSITION = 0x0200;
        public const int SWP_NOSENDCHANGING = 0x0400;
    }
}
