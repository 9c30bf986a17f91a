/*
 * Declares a COM interface with show, step and hide calls plus a read-write Message string,
 * dispatched through the native vtable in the order listed. Message's get and set both marshal as
 * BSTR and take the slots that follow Hide.
 */
namespace ESRI.ArcGIS.esriSystem
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3141F2F1-38E2-11D1-8809-080009EC732A"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProgressor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Step();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Hide();

        // Members the ArcMapUI classes implement explicitly.
        string Message { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
    }
}
