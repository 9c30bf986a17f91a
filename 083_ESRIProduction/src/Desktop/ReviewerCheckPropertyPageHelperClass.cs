// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A COM class of the desktop framework's native library, created by its class id.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1E689F4A-F691-45D1-9212-A283AF84C00E")]
    public class ReviewerCheckPropertyPageHelperClass : IReviewerCheckPropertyPageHelper
    {
        public virtual extern object ContainingForm { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknown);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknown);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FormValidate();
    }
}
