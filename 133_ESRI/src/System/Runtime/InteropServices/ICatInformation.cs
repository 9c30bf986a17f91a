// Written from its callers; GUID generated here.
namespace System.Runtime.InteropServices
{
    /// <summary>
    /// The component categories manager's query interface: which classes implement given categories.
    /// </summary>
    [ComImport, Guid("2F88631C-5350-4F3C-A34A-AB0F5BF979F7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICatInformation
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        object EnumCategories(int lcid);

        [return: MarshalAs(UnmanagedType.LPWStr)]
        string GetCategoryDesc([In] ref Guid rcatid, int lcid);

        IEnumGUID EnumClassesOfCategories(uint cImplemented, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] Guid[] rgcatidImpl, uint cRequired, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Guid[] rgcatidReq);
    }
}
