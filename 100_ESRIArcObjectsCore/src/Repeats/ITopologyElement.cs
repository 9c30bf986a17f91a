/*
 * Declares the base COM interface with a single void method, QueryGeometry, whose only parameter
 * is a geometry interface, so any result can reach the caller only through that object.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9A876DB1-4A30-11D5-9FE9-00C04F6BDD7F"), ComImport]
    public interface ITopologyElement
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryGeometry([MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
    }
}
