/*
 * Exposes a native COM class to .NET as an IRevRule, so managed code can set it up and run it like
 * any other rule. The CLR reads the CLSID in the Guid attribute and creates the native object.
 * Every extern member forwards its call through the runtime-callable wrapper. No body runs in
 * managed code. Strings cross as BSTRs and interfaces as COM pointers. Because no member uses
 * PreserveSig, a failing HRESULT reaches the caller as an exception rather than a return code.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
  /// <summary>
  /// ComImport with this Guid makes "new" call CoCreateInstance on that CLSID. It throws a
  /// COMException if the class is not registered. ClassInterfaceType.None means only the listed
  /// interfaces are reachable from COM.
  /// </summary>
  [Guid("CB24A935-1468-4293-818C-709682DBAE70")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class EvaluateZValueRuleClass : EvaluateZValueRule, ESRI.Production.Engine.IRevRule
  {
    /// <summary>
    /// Each setter copies the managed string into a fresh BSTR for the call, and each getter turns
    /// the returned BSTR back into a string.
    /// </summary>
    public virtual extern string ConfigName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
    public virtual extern string ParamKey { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
    /// <summary>
    /// The object to check is passed as a raw IUnknown, so any COM object, or a managed object's
    /// COM wrapper, is accepted. The Boolean result travels as the COM retval, not as the HRESULT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool Validate([In][MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
    public virtual extern string GUID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// The returned pointer is wrapped in an RCW that holds a COM reference until it is released or
    /// collected.
    /// </summary>
    public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
    /// <summary>
    /// CompatibleResources and CompatibleParameters take the same error-collection type as
    /// Validate. One collection can therefore gather messages from all three calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool CompatibleResources([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool CompatibleParameters([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    public virtual extern string CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
  }
}
