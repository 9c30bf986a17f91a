/*
 * Declares a decorator that, given a display, an IGteTablePart and that part's integer id, returns
 * an IElementCollection of ArcGIS Carto elements for the part, with the display passed in
 * alongside so the elements are built for it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;

namespace ESRI.Production.Engine
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("3A8E975C-49F9-47F2-816D-CC28CAD24B80")]
    public interface IGteTablePartDecorator
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IElementCollection GenerateDecorateElements([In, MarshalAs(UnmanagedType.Interface)] IDisplay display, [In, MarshalAs(UnmanagedType.Interface)] IGteTablePart part, [In] int part_id);
    }
}
