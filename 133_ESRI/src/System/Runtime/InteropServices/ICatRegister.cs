// Written from its callers; GUID generated here.
namespace System.Runtime.InteropServices
{
    /// <summary>
    /// The component categories manager's registration interface: registers categories and the
    /// classes that implement them.
    /// </summary>
    [ComImport, Guid("1A262C41-88D6-4160-9179-470CD518F1FD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICatRegister
    {
        void RegisterCategories(int cCategories, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] CATEGORYINFO[] rgCategoryInfo);

        void UnRegisterCategories(int cCategories, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] Guid[] rgcatid);

        void RegisterClassImplCategories([In] ref Guid rclsid, int cCategories, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] Guid[] rgcatid);

        void UnRegisterClassImplCategories([In] ref Guid rclsid, int cCategories, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] Guid[] rgcatid);
    }
}
