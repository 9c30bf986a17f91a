/*
 * Wraps a COM enumerator of strings: Next hands back one value per call and Reset restarts the
 * sequence, with both calls forwarded to the COM object.
 */
namespace ESRI.PLTS.Framework.COM
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Summary description for PLTSCatEnumClass.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("2C8B9671-61BC-4A45-88DE-A9AF771B3BD3")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PLTSCatEnumClass : PLTSCatEnum, IPLTSCatEnum
    {
        #region IPLTSCatEnum Members
            
        /// <summary>
        /// Each call returns the next item as a BSTR converted to a managed string; the
        /// end-of-sequence value is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern public virtual string Next(); // interface IPLTSCatEnum
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Reset(); // interface IPLTSCatEnum
        #endregion        
    }
}
