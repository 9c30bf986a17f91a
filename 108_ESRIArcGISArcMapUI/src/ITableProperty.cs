/*
 * Declares a COM table property interface built on ITableViewInfo that repeats that interface's
 * position calls.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using ESRI.ArcGIS.GeoDatabaseUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4657D951-5FFB-11D3-9F6C-00C04F6BC886"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITableProperty : ITableViewInfo
    {
        /// <summary>
        /// These are redeclared with new because COM interop does not lay out inherited ComImport
        /// members, so the calls must sit in this interface's own vtable slots, and each position
        /// is two x and y pairs.
        /// </summary>
        new void PutPosition([In] int x1, [In] int y1, [In] int x2, [In] int y2);
        new void QueryPosition(out int pX1, out int pY1, out int pX2, out int pY2);
    }
}
