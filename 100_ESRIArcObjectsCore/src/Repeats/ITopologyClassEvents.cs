/*
 * Declares the COM callback interface whose single method, OnValidate, receives the validated area
 * as a geometry interface pointer; FOleAutomation marks its signatures as automation-compatible.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("AB85A26E-2CEB-41D0-9EE6-7030A8DA9174"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ITopologyClassEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValidate([In, MarshalAs(UnmanagedType.Interface)] IGeometry validatedArea);
    }
}
