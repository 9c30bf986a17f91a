/*
 * Declares a COM interface whose one method takes a checkout-properties object as an interface
 * pointer and returns a bool.
 */
namespace ESRI.ArcObjects.Core;

using System;
using System.Runtime.InteropServices;

[Guid("F53CD51E-ACC7-446E-9116-624AD17B4B2E")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ICustomCheckOutUI
{
    bool OnCreate([In, MarshalAs(UnmanagedType.Interface)] ICheckOutUIProperties checkoutProperties);
}
