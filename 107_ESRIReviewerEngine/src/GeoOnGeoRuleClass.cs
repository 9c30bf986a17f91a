/*
 * Presents a native, creatable COM rule through the IRevRule interface, with the same member set
 * as the other rule wrappers. Construction creates the native object from the CLSID below. Every
 * property and method is an extern that the runtime forwards over COM, turning strings into BSTRs
 * and failed HRESULTs into exceptions.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
  /// <summary>
  /// This CLSID differs from the other rule wrappers, so "new" yields a different native object
  /// while callers still program against IRevRule.
  /// </summary>
  [Guid("0B0C0793-EAAD-424D-AFD6-7C9437E6EA71")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class GeoOnGeoRuleClass : GeoOnGeoRule, ESRI.Production.Engine.IRevRule
  {
    /// <summary>
    /// Setter input is copied into a BSTR for the call, and getter output is converted from a
    /// returned BSTR.
    /// </summary>
    public virtual extern string ConfigName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
    public virtual extern string ParamKey { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
    /// <summary>
    /// The first argument is marshaled as IUnknown, which allows any COM-visible object.
    /// Configuration, environment property set and error collection cross as interface pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool Validate([In][MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
    public virtual extern string GUID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// Each read asks the native object again and wraps the returned enumerator in a
    /// runtime-callable wrapper.
    /// </summary>
    public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool CompatibleResources([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    /// <summary>
    /// Returns its Boolean as a COM retval and reports problems into the supplied collection. A
    /// failing HRESULT still throws.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool CompatibleParameters([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    public virtual extern string CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
  }
}
