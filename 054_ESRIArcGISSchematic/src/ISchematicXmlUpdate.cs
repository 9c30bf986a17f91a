/*
 * Declares a vtable-only COM interface whose callback receives a diagram name, a diagram class
 * name and an update description, and may replace the XML source or set Cancel, since both are
 * passed by reference in and out.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("CF03CA21-CC68-4FC2-9FBD-B36D008A8512")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicXmlUpdate
    {
        /// <summary>
        /// ApplicationHook is marshaled as IDispatch both ways. Keep the members in this order,
        /// because an IUnknown-based interface binds each member to a vtable slot by declaration
        /// position.
        /// </summary>
        [DispId(0x60010000)]
        object ApplicationHook { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)] void UpdateXmlData([In, MarshalAs(UnmanagedType.BStr)] string DiagramName, [In, MarshalAs(UnmanagedType.BStr)] string DiagramClassName, [In, MarshalAs(UnmanagedType.BStr)] string UpdateInformation, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object XmlSource, [In, Out] ref bool Cancel);
    }
}
