/*
 * Declares a managed wrapper for a COM rule class so .NET code can create it with new and call its
 * members. No member has a managed body, so every property read or write and every method call
 * runs inside the registered COM server. The runtime wrapper keeps the COM object alive until it
 * is garbage-collected or released with Marshal.ReleaseComObject.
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
  /// ComImport with this Guid makes new activate the COM class registered under that CLSID, so
  /// creation fails at run time if nothing is registered; ClassInterfaceType.None adds no class
  /// interface, so members are reached through the implemented interfaces.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("AA315787-2924-4AB3-924D-7D43A8517B9D")]
  public class DifferentZAtIntersectionRuleClass : DifferentZAtIntersectionRule, IRevRule
  {
    /// <summary>
    /// Both accessors marshal the value as a BSTR; a null managed string crosses as a null pointer.
    /// </summary>
    public virtual extern string ConfigName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    public virtual extern string ParamKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>
    /// The object to check crosses as a raw IUnknown, so any COM-visible object can be passed and
    /// the server queries it for what it needs; only the bool comes back.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Validate(
          [In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate,
          [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
          [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment,
          [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
    /// <summary>
    /// Name has no setter here, so assigning it does not compile.
    /// </summary>
    public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    public virtual extern string GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// LastResults returns whatever enumerator the server hands back; this class holds no copy of
    /// its own.
    /// </summary>
    public virtual extern IRevResultEnum LastResults { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    /// <summary>
    /// In marks only the direction the interface pointers are marshaled; it does not stop the
    /// server from calling methods on the collection the caller passes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CompatibleResources(
      [In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection,
      [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CompatibleParameters(
        [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
        [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
    /// <summary>
    /// Unlike Name and GUID, this title can also be set through the wrapper.
    /// </summary>
    public virtual extern string CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

  }
}
