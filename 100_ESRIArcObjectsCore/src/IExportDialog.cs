/*
 * Declares one native call, DoModal, which takes an envelope of pixel bounds and a 16-bit res
 * value and returns a boolean.
 */
namespace ESRI.ArcObjects.Core;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport(), Guid("F816B483-C8B0-11D0-866E-0000F8751720"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IExportDialog
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool DoModal([MarshalAs(UnmanagedType.Interface), In] IEnvelope pPixelBounds, [In] short res);
}
