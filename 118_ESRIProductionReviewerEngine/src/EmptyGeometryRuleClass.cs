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
  /// Each wrapper pairs one CLSID with its rule interface. Reusing another wrapper's Guid would
  /// activate the wrong COM object.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("EBCCAC60-8D51-49CA-A26A-7B21CBFDEC8D")]
  public class EmptyGeometryRuleClass : EmptyGeometryRule, IRevRule
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_ConfigName();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_ConfigName([In, MarshalAs(UnmanagedType.BStr)] string psUUID);
   
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_ParamKey();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_ParamKey([In, MarshalAs(UnmanagedType.BStr)] string psUUID);

    /// <summary>
    /// Validate and both Compatible methods take the same error collection type, so one collection
    /// can be handed to all three.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Validate(
      [In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate,
        [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
        [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment,
        [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_Name();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_GUID();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IRevResultEnum get_LastResults();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CompatibleResources(
      [In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection,
      [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CompatibleParameters(
        [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
        [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_CheckTitleString();
    /// <summary>
    /// The title goes over as a temporary BSTR that is freed after the call. Under COM rules the
    /// callee must copy it if it keeps it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_CheckTitleString([In, MarshalAs(UnmanagedType.BStr)] string pbstrCheckTitle);
  }
}
