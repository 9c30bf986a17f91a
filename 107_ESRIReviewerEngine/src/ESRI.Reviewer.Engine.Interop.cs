/*
 * Declares .NET wrappers for five creatable COM rule classes, so managed code can create and call
 * them as ordinary objects. Each class is marked ComImport and carries a fixed CLSID in its Guid
 * attribute; creating one with new asks COM to make the registered object, and all its members are
 * extern, so every call goes to that COM object. The five classes have the same members, because
 * each implements its own rule interface plus ESRI.Production.Engine.IRevRule. No state lives on
 * the managed side: reading a property calls the COM getter each time. Strings cross as BSTRs and
 * object arguments as interface pointers.
 */
namespace ESRI.Reviewer.Engine
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.esriSystem;

  /// <summary>
  /// Declares no managed body; with ClassInterfaceType.None no class interface is generated, so
  /// callers reach the members through the implemented interfaces. The Guid is the CLSID that COM
  /// activation looks up, so changing it makes new create a different class, or fail if nothing is
  /// registered under it.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("46576364-301C-457E-9C31-502FD9F130DB")]
  [ComImport]
  public class DuplicateGeometryRuleClass : DuplicateGeometryRule, ESRI.Production.Engine.IRevRule
  {
    /// <summary>
    /// The getter turns the returned BSTR into a managed string, and the setter copies the managed
    /// string into a BSTR for the call. Because of [In], nothing the callee does to that BSTR comes
    /// back to the caller.
    /// </summary>
    public virtual extern string ConfigName
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
    /// <summary>
    /// Has no backing field: a value read back is whatever the COM object reports, not a copy kept
    /// by the wrapper.
    /// </summary>
    public virtual extern string ParamKey
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
    /// <summary>
    /// The first argument is sent as a plain IUnknown pointer, so any COM-visible object can be
    /// passed and the COM side decides which interfaces to query for. The other three go as typed
    /// interface pointers, all input only. Without PreserveSig, a failing HRESULT surfaces as an
    /// exception, and the bool is the method's return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool Validate([MarshalAs(UnmanagedType.IUnknown), In] object ipUnknownToValidate, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface), In] IPropertySet ipValidationEnvironment, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    /// <summary>
    /// Read-only: no setter is declared, so the value can only be read from the COM object.
    /// </summary>
    public virtual extern string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// Returns a string from the COM object. Nothing here ties it to the CLSID in the class's Guid
    /// attribute.
    /// </summary>
    public virtual extern string GUID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// The returned interface pointer is wrapped in a runtime callable wrapper. A null pointer from
    /// COM comes back as null, so check the result before enumerating it.
    /// </summary>
    public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    /// <summary>
    /// Takes the resource collection and the same kind of error collection that Validate takes,
    /// both as input-only interface pointers, and returns the COM method's bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool CompatibleResources([MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    /// <summary>
    /// Takes the same IRevCheckConfig type that Validate receives, which lets a caller pass one
    /// configuration object to both.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool CompatibleParameters([MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    /// <summary>
    /// Read-write BSTR property with the same marshaling as ConfigName, so an assigned value is
    /// passed straight to the COM object.
    /// </summary>
    public virtual extern string CheckTitleString
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
  }

  /// <summary>
  /// Same member set and marshaling as DuplicateGeometryRuleClass; only the CLSID and the first
  /// interface differ. A member added to one wrapper is not added to the others, so keep the five
  /// classes in step.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8C60C272-E995-4612-8085-82C3A81AAD3D")]
  [ComImport]
  public class DuplicateVertexRuleClass : DuplicateVertexRule, ESRI.Production.Engine.IRevRule
  {
    public virtual extern string ConfigName
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
    public virtual extern string ParamKey
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
    /// <summary>
    /// Marshaling matches the other wrappers' Validate, so one calling routine can serve every rule
    /// through the IRevRule interface they all implement.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool Validate([MarshalAs(UnmanagedType.IUnknown), In] object ipUnknownToValidate, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface), In] IPropertySet ipValidationEnvironment, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    public virtual extern string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string GUID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// Each read is a fresh COM call returning an enumerator interface, not a cached snapshot held
    /// by the wrapper.
    /// </summary>
    public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool CompatibleResources([MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool CompatibleParameters([MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    public virtual extern string CheckTitleString
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
  }

  /// <summary>
  /// A third wrapper with its own CLSID. Its extern members have no managed fallback, so every call
  /// needs the COM class to be registered and loadable in the process.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("EBCCAC60-8D51-49CA-A26A-7B21CBFDEC8D")]
  [ComImport]
  public class EmptyGeometryRuleClass : EmptyGeometryRule, ESRI.Production.Engine.IRevRule
  {
    public virtual extern string ConfigName
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
    public virtual extern string ParamKey
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
    /// <summary>
    /// Every parameter is [In], so the error collection goes in only as a pointer. Any entries the
    /// COM object adds are seen through that same shared object, not through a copied-back value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool Validate([MarshalAs(UnmanagedType.IUnknown), In] object ipUnknownToValidate, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface), In] IPropertySet ipValidationEnvironment, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    public virtual extern string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string GUID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool CompatibleResources([MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    /// <summary>
    /// Like CompatibleResources, it returns a bool and takes the error collection last, matching
    /// the parameter order in Validate.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool CompatibleParameters([MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    public virtual extern string CheckTitleString
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
  }

  /// <summary>
  /// Fourth wrapper, again with an identical member layout. The order of the attributes has no
  /// effect; only their values matter to the runtime.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("34736899-7066-4839-8A5C-08401E885F3D")]
  [ComImport]
  public class EnvelopeIsEmptyRuleClass : EnvelopeIsEmptyRule, ESRI.Production.Engine.IRevRule
  {
    public virtual extern string ConfigName
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
    public virtual extern string ParamKey
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
    /// <summary>
    /// Passes the validation environment as an IPropertySet interface pointer from
    /// ESRI.ArcGIS.esriSystem, the only parameter type here that comes from the esriSystem
    /// namespace.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool Validate([MarshalAs(UnmanagedType.IUnknown), In] object ipUnknownToValidate, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface), In] IPropertySet ipValidationEnvironment, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    public virtual extern string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string GUID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// Getter only. Assigning results is not possible through this wrapper.
    /// </summary>
    public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool CompatibleResources([MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool CompatibleParameters([MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface), In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    public virtual extern string CheckTitleString
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
  }

  /// <summary>
  /// Fifth wrapper. Its attributes are listed in a different order, with the Guid first, but they
  /// carry the same meaning as on the other classes.
  /// </summary>
  [Guid("6BEB5EDD-5810-4F5C-B6F4-43232CD33878"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class EvaluateExtentRuleClass : EvaluateExtentRule, ESRI.Production.Engine.IRevRule
  {
    public virtual extern string ConfigName
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
    public virtual extern string ParamKey
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
    /// <summary>
    /// In and MarshalAs are written in the reverse order here, but attribute order does not change
    /// how the parameters are marshaled, so the call matches the other Validate methods.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    public virtual extern string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern string GUID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    /// <summary>
    /// Same signature as the other CompatibleResources methods, so callers can treat all five
    /// wrappers the same way through IRevRule.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
    /// <summary>
    /// Last member of the file. Like the other properties, both accessors are InternalCall, so
    /// setting it and then reading it makes two separate COM calls.
    /// </summary>
    public virtual extern string CheckTitleString
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
  }
}
