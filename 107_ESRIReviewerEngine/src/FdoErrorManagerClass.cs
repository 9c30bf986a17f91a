/*
 * Binds a native COM error manager for .NET callers. Error codes cross as HRESULTs, interface and
 * class ids as GUID pointers, and text as BSTRs. Message lookup returns through an out parameter
 * rather than a return value.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
  [Guid("8768D0C9-2423-11D3-80B2-00C04F686238")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class FdoErrorManagerClass : FdoErrorManager, IFDOErrorManager
  {
    /// <summary>
    /// UnmanagedType.Error sends the int as an HRESULT. The out string receives a BSTR allocated by
    /// the callee, which the marshaler converts and then frees.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void GetErrorMessage([In][MarshalAs(UnmanagedType.Error)] int fdoErrorCode, [MarshalAs(UnmanagedType.BStr)] out string fdoErrorMsg);
    /// <summary>
    /// The ref Guid is passed as a pointer to the caller's GUID. Marked In, it is not copied back
    /// after the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void ChainError([In][MarshalAs(UnmanagedType.Error)] int fdoErrorCode, [In] ref Guid iid, [In][MarshalAs(UnmanagedType.BStr)] string appendString);
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void ChainOtherError([In][MarshalAs(UnmanagedType.Error)] int errorCode, [In] ref Guid clsid, [In][MarshalAs(UnmanagedType.BStr)] string sourceString, [In] ref Guid iid, [In][MarshalAs(UnmanagedType.BStr)] string errorString);
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void ClearErrors();
  }
}
