/*
 * Declares a COM enumerator interface: SetCategory takes a GUID as a BSTR string, and MoveNext,
 * Reset and Current follow the usual enumerator shape over string results.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    #region VBComponentCategoryEnum Interface

    /// <summary>
    /// IVBComponentCategoryEnum - Enumerates component categories
    /// for a selected category GUID
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("574CFEAD-FCBE-490C-93C6-A5D396FFFC46")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IVBComponentCategoryEnum
    {
        void SetCategory([In][MarshalAs(UnmanagedType.BStr)]string bstrGUID);
        bool MoveNext();
        void Reset();
        /// <summary>
        /// For an IUnknown-based interface the DispId does not affect binding; the getter is still
        /// reached through its vtable slot.
        /// </summary>
        [DispId(1610678275)]
        String Current { [return: MarshalAs(UnmanagedType.BStr)]
                         get; }
    }
    #endregion
}
