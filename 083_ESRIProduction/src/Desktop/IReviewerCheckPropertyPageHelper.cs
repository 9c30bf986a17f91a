// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [Guid("5B5BE07F-7314-4EF7-9140-F4E345731A2F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IReviewerCheckPropertyPageHelper
    {
        /// <summary>
        /// MarshalAs IUnknown passes the form as a bare IUnknown pointer instead of a VARIANT, so
        /// any COM object fits and the receiver casts it to the interface it needs.
        /// </summary>
        object ContainingForm { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
        void Initialize([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknown);
        void Apply([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknown);
        bool FormValidate();
    }
}
