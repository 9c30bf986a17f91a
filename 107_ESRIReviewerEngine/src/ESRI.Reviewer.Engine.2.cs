/*
 * Declares four managed wrappers for COM classes in a native review engine. Each class's Guid
 * attribute is its CLSID, so `new` on the class asks COM to create the native object, and
 * FCanCreate marks the class as creatable. ClassInterfaceType.None means no class interface is
 * generated, so callers reach the members through the interface each class lists first or through
 * IRevRule. Every member is extern with InternalCall, so the runtime forwards each call to the
 * native object and no managed logic runs. All four classes declare the same members with the same
 * marshaling and differ only in CLSID and first interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
	// Classes
	[Guid("08CB8718-1DE6-4EA0-889E-B7EFD1947D44")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TableToTableQueryRuleClass : TableToTableQueryRule, ESRI.Production.Engine.IRevRule
	{
	    /// <summary>
	    /// Setting this copies the managed string into a BSTR for the call; reading it converts the
	    /// BSTR the native object returns into a new managed string.
	    /// </summary>
	    public virtual extern string ConfigName
	    {
	        // The return BSTR is turned into a System.String and the native buffer is freed by the
	        // interop marshaler, so callers never handle the BSTR.
	        [MethodImpl(MethodImplOptions.InternalCall)]
	        [return: MarshalAs(UnmanagedType.BStr)]
	        get;
	        // In-only: the value travels to the native object and nothing is copied back into the
	        // caller's variable.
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
	    /// ipUnknownToValidate is marshaled as a bare IUnknown pointer, so any COM-visible object
	    /// may be passed; the other three arguments go as typed interface pointers. Because
	    /// PreserveSig is not set, a failing HRESULT from the native method is thrown as an
	    /// exception rather than returned as false; the bool is the method's return value.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig,
	                                        [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment,
	                                        [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

	    /// <summary>
	    /// Read-only: with no setter declared, assigning to Name from managed code does not
	    /// compile.
	    /// </summary>
	    public virtual extern string Name
	    {
	        [MethodImpl(MethodImplOptions.InternalCall)]
	        [return: MarshalAs(UnmanagedType.BStr)]
	        get;
	    }

	    /// <summary>
	    /// Typed as a string rather than System.Guid, so callers needing a Guid value must parse it
	    /// themselves.
	    /// </summary>
	    public virtual extern string GUID
	    {
	        [MethodImpl(MethodImplOptions.InternalCall)]
	        [return: MarshalAs(UnmanagedType.BStr)]
	        get;
	    }

	    /// <summary>
	    /// The native enumerator comes back wrapped in a runtime callable wrapper, which keeps the
	    /// native object alive until the wrapper is collected or released with
	    /// Marshal.ReleaseComObject.
	    /// </summary>
	    public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults
	    {
	        [MethodImpl(MethodImplOptions.InternalCall)]
	        [return: MarshalAs(UnmanagedType.Interface)]
	        get;
	    }

	    /// <summary>
	    /// Both arguments are passed as interface pointers, so the native object works on the
	    /// caller's collections themselves rather than on copies.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection,
	                                                   [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

	    /// <summary>
	    /// Takes the same IRevCheckConfig type as Validate's second argument and the same error
	    /// collection type as its last.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig,
	                                                    [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

	    /// <summary>
	    /// Same BSTR marshaling in both directions as ConfigName and ParamKey.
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
	/// UnnecessaryBoundaryRuleClass repeats the member set above with its own CLSID and first
	/// interface. Each signature must keep matching the interface member it implements, because the
	/// runtime routes the call through that interface.
	/// </summary>
	[Guid("2F58D68E-FF78-4477-8D45-41B3D909C068")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class UnnecessaryBoundaryRuleClass : UnnecessaryBoundaryRule, ESRI.Production.Engine.IRevRule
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
	    /// ipValidationEnvironment is an IPropertySet passed by reference as an interface pointer,
	    /// so the native side sees the caller's object and not a snapshot of its properties.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate,
                                            [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig,
	                                        [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment,
	                                        [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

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
	    /// Each read is a separate call into the native object; the wrapper holds no cached copy.
	    /// </summary>
	    public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults
	    {
	        [MethodImpl(MethodImplOptions.InternalCall)]
	        [return: MarshalAs(UnmanagedType.Interface)]
	        get;
	    }

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection,
	                                                   [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig,
	                                                    [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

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
	/// UnnecessaryNodeRuleClass has its own CLSID; its members match the other rule classes member
	/// for member, so code written against IRevRule can use any of the four interchangeably.
	/// </summary>
	[Guid("8EAFC6FF-1C31-4BBF-8F2C-4D04FD1D5CC8")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class UnnecessaryNodeRuleClass : UnnecessaryNodeRule, ESRI.Production.Engine.IRevRule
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

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig,
	                                        [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment,
	                                        [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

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
	    /// Parameters are written on one line here, but the marshaling matches the multi-line
	    /// declarations in the other classes.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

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
	/// ValidVertexCountRuleClass completes the set with its own CLSID; creating it needs the native
	/// class registered under that CLSID, otherwise the COM activation behind `new` fails and
	/// throws.
	/// </summary>
	[Guid("168A9978-A58E-41F9-9A29-6B3ECC0F516C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ValidVertexCountRuleClass : ValidVertexCountRule, ESRI.Production.Engine.IRevRule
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
	    /// An exception here may come from the COM call itself, such as a failing HRESULT, rather
	    /// than from invalid managed arguments.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig,
	                                        [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment,
	                                        [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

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
	    public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection,
	                                                   [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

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
