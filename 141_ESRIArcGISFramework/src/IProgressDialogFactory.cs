/*
 * Declares a COM factory call that takes a cancel tracker and an owner window handle as an int,
 * and returns an IStepProgressor interface pointer that the runtime wraps.
 */
namespace ESRI.ArcGIS.Framework
{
    using ESRI.ArcGIS.esriSystem;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("31A6AEB1-F644-11D1-A248-080009B6F22B"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IProgressDialogFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStepProgressor Create([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
}
