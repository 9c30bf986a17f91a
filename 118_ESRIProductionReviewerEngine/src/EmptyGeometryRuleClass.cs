/*
 * Exposes a COM rule object to .NET through a runtime-callable wrapper. The class declares the
 * IRevRule members with no bodies; each is marked InternalCall so the runtime routes the call to
 * the COM object created when the class is instantiated. Properties therefore read and write state
 * held by that object, and the bool-returning methods report back only what the server computes.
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
  /// This Guid selects the COM class to activate; ClassInterfaceType.None keeps COM from seeing a
  /// generated class interface.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("EBCCAC60-8D51-49CA-A26A-7B21CBFDEC8D")]
  public class EmptyGeometryRuleClass : EmptyGeometryRule, IRevRule
  {
    /// <summary>
    /// Each access marshals a BSTR to or from the COM object.
    /// </summary>
    public virtual extern string ConfigName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
   
    public virtual extern string ParamKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>
    /// The checked object goes over as IUnknown, so no managed type check happens before the call;
    /// the server receives the configuration, the environment property set and the error collection
    /// as interface pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Validate(
      [In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate,
        [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
        [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment,
        [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
    /// <summary>
    /// Get-only, so Name and GUID cannot be assigned through this wrapper.
    /// </summary>
    public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    public virtual extern string GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// The enumerator comes from the COM object on each read.
    /// </summary>
    public virtual extern IRevResultEnum LastResults { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    /// <summary>
    /// The collection argument is marked In, which affects only marshaling of the pointer itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CompatibleResources(
      [In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection,
      [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
    /// <summary>
    /// Takes the same configuration interface that Validate does, plus an error collection.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CompatibleParameters(
        [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
        [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
    /// <summary>
    /// Both readable and writable, unlike Name.
    /// </summary>
    public virtual extern string CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
  }
}
