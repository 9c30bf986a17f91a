/*
 * Declares one COM call that hands native code the address of a caller-owned int, because a ref to
 * a blittable int is passed by pointer even when it is marked [In].
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("865271A7-61C1-41E8-9F6E-31D825B37B57")]
    public interface IPlugInFastQueryValues
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FastQueryValues([In] ref int Values);
    }
}
