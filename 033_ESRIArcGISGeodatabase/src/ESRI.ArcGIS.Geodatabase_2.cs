/*
 * Exposes a native COM object through a runtime-callable wrapper. Every method is an extern
 * InternalCall, so the runtime forwards each call to the object identified by the class GUID and
 * marshals strings as BSTRs in both directions.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// new ShieldsClass() creates the native object through this GUID, and FCanCreate records the
    /// class as creatable in the type library. The IDL long index is 32 bits wide, which is why
    /// Index is a C# int. A failing HRESULT from any call reaches the caller as an exception.
    /// </summary>
    [System.Runtime.InteropServices.Guid("F2D646B4-F0D6-40B5-A798-823C1BFA4E99")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class ShieldsClass : Shields, IShields
    {

        #region Class Members


        // HRESULT _stdcall get_ShieldDescription(long Index, BSTR* _retval);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern string get_ShieldDescription([System.Runtime.InteropServices.In()] int Index);

        // HRESULT _stdcall AddShield(BSTR Type, BSTR Description);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddShield([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);

        // HRESULT _stdcall DeleteShield(long Index);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteShield([System.Runtime.InteropServices.In()] int Index);
        #endregion
    }
}
