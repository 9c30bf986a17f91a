/*
 * Gives .NET code a typed handle to a COM rule class so it can be created with new and used
 * through IRevRule. None of the declared members has a body; the runtime forwards every call to
 * the COM object behind the wrapper, marshaling strings as BSTRs and other arguments as interface
 * pointers. Until it is released, the wrapper keeps a reference to that object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Reviewer.Engine
{
  /// <summary>
  /// The Guid is the CLSID that activation looks up; if no server is registered under it, new
  /// throws rather than returning an object.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("34736899-7066-4839-8A5C-08401E885F3D")]
  public class EnvelopeIsEmptyRuleClass : EnvelopeIsEmptyRule, IRevRule
  {
    /// <summary>
    /// The value is held by the COM object; this class has no field for it.
    /// </summary>
    public virtual extern string ConfigName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    /// <summary>
    /// Same BSTR marshaling as ConfigName on both get and set.
    /// </summary>
    public virtual extern string ParamKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>
    /// Any COM-visible object can be passed as the first argument because it is typed as IUnknown;
    /// the server alone decides how to read it and what bool to return.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Validate(
      [In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate,
        [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
        [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment,
        [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
    /// <summary>
    /// Exposes a getter only.
    /// </summary>
    public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    public virtual extern string GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// Read from the COM object each time it is accessed.
    /// </summary>
    public virtual extern IRevResultEnum LastResults { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    /// <summary>
    /// The In marker governs only the direction of pointer marshaling.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CompatibleResources(
      [In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection,
      [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
    /// <summary>
    /// Checks parameters through the same configuration interface that Validate receives.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CompatibleParameters(
        [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
        [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
    /// <summary>
    /// Writable, unlike the other read-only strings.
    /// </summary>
    public virtual extern string CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
  }
}
