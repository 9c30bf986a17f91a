/*
 * Wraps five COM classes so managed code can create them with new and call them like ordinary
 * objects. Each wrapper pairs its own same-named interface with IRevRule and declares the same
 * member set: three read-write string properties, three read-only properties and three Boolean
 * methods. No member has a managed body. The runtime forwards each call to the COM object, turning
 * strings into BSTRs and interface arguments into COM pointers on the way in. Because no member
 * uses PreserveSig, a failing HRESULT on the way out becomes a thrown exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
	// Coclasses (.NET-friendly versions)
	[ComImport, TypeLibType((System.Int16) 2)]
	[Guid("FE679DC1-A77B-4136-A235-8DCA23ED1CFB")]
	[ClassInterface((System.Int16) 0)]
	public class NullGeometryRuleClass : NullGeometryRule, global::ESRI.Production.Engine.IRevRule
	{
		/// <summary>
		/// Every property and method of this class is extern and marked InternalCall, so none holds
		/// managed code. The runtime routes each call to the COM instance created from the class's
		/// Guid. ConfigName's getter copies the returned BSTR into a managed string, and the
		/// marshaler releases the BSTR.
		/// </summary>
		public virtual extern System.String ConfigName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter's value is marked In, so the marshaler builds a BSTR only for the
			// duration of the call and frees it afterwards. Nothing the COM side does to that BSTR
			// flows back into the managed string, and a null string goes across as a null BSTR.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		public virtual extern System.String ParamKey
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Validate passes its first argument as a bare IUnknown pointer rather than as a typed
		/// interface, so any object that can be marshaled to IUnknown can be handed in. The other
		/// three arguments cross as pointers to their declared interfaces. The Boolean comes from
		/// the COM retval as a VARIANT_BOOL, so a failure reaches the caller as an exception, never
		/// as false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean Validate([In, MarshalAs(UnmanagedType.IUnknown)] System.Object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		/// <summary>
		/// Name and GUID have getters only, so these wrappers give managed code no way to assign
		/// them. Each read returns a fresh managed copy of the string.
		/// </summary>
		public virtual extern System.String Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern System.String GUID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// LastResults returns an IRevResultEnum interface pointer wrapped in a runtime callable
		/// wrapper. That wrapper keeps a COM reference until it is collected or released with
		/// Marshal.ReleaseComObject.
		/// </summary>
		public virtual extern global::ESRI.Production.Engine.IRevResultEnum LastResults
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// CompatibleResources and CompatibleParameters take the same
		/// IPLTSProcessingErrorCollection type that Validate takes as its last argument. One
		/// collection object can therefore be passed to all three calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		/// <summary>
		/// CheckTitleString is the third read-write BSTR property and is marshaled the same way as
		/// ConfigName and ParamKey.
		/// </summary>
		public virtual extern System.String CheckTitleString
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
	/// This wrapper has the same shape as NullGeometryRuleClass but is bound to a different CLSID.
	/// Writing new OrphanRuleClass() makes the runtime activate that COM class. If the class is not
	/// registered, the constructor throws a COMException instead of returning an object.
	/// </summary>
	[ComImport, TypeLibType((System.Int16) 2)]
	[Guid("C68A0DF7-54C7-4BC9-B102-5884A791CCFE")]
	[ClassInterface((System.Int16) 0)]
	public class OrphanRuleClass : OrphanRule, global::ESRI.Production.Engine.IRevRule
	{
		public virtual extern System.String ConfigName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		public virtual extern System.String ParamKey
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean Validate([In, MarshalAs(UnmanagedType.IUnknown)] System.Object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		public virtual extern System.String Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern System.String GUID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// LastResults is read-only here as well. Nothing in this wrapper clears or resets it, so
		/// whatever it returns is decided by the COM object.
		/// </summary>
		public virtual extern global::ESRI.Production.Engine.IRevResultEnum LastResults
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		public virtual extern System.String CheckTitleString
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
	/// TypeLibType value 2 is the FCanCreate flag, which marks the class as creatable.
	/// ClassInterface value 0 is ClassInterfaceType.None, so no extra class interface is generated
	/// and COM sees only the two listed interfaces.
	/// </summary>
	[ComImport, TypeLibType((System.Int16) 2)]
	[Guid("89CEFD35-3326-4335-9D75-7E5DA0517A7D")]
	[ClassInterface((System.Int16) 0)]
	public class OverlapSliverIsGapRuleClass : OverlapSliverIsGapRule, global::ESRI.Production.Engine.IRevRule
	{
		public virtual extern System.String ConfigName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		public virtual extern System.String ParamKey
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// The four arguments cross exactly as in the first wrapper. The IUnknown argument means
		/// the caller does not pick an interface, and the COM object receives only the object's
		/// identity pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean Validate([In, MarshalAs(UnmanagedType.IUnknown)] System.Object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		public virtual extern System.String Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern System.String GUID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern global::ESRI.Production.Engine.IRevResultEnum LastResults
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		public virtual extern System.String CheckTitleString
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
	/// The Guid attribute carries the CLSID used for COM activation. If a wrapper is copied to add
	/// another class, this value must change, because two wrappers sharing a Guid would create the
	/// same COM class.
	/// </summary>
	[ComImport, TypeLibType((System.Int16) 2)]
	[Guid("EBDA8A20-B55F-4CFB-B25C-4C285C05DD2E")]
	[ClassInterface((System.Int16) 0)]
	public class PathClosesItselfRuleClass : PathClosesItselfRule, global::ESRI.Production.Engine.IRevRule
	{
		public virtual extern System.String ConfigName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		public virtual extern System.String ParamKey
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Validate's arguments are all marked In, so the marshaler copies nothing back into the
		/// managed arguments. The interface pointers still refer to live objects that the callee
		/// can call into during the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean Validate([In, MarshalAs(UnmanagedType.IUnknown)] System.Object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		public virtual extern System.String Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern System.String GUID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern global::ESRI.Production.Engine.IRevResultEnum LastResults
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		public virtual extern System.String CheckTitleString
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
	/// PolygonHasHolesRuleClass is the last of the five wrappers. Like the others, it has no
	/// fields, no constructor body and no managed code, so all of its behavior comes from the
	/// registered COM class.
	/// </summary>
	[ComImport, TypeLibType((System.Int16) 2)]
	[Guid("6AE5EB9B-8E72-45E7-A6A9-6491E6E7870A")]
	[ClassInterface((System.Int16) 0)]
	public class PolygonHasHolesRuleClass : PolygonHasHolesRule, global::ESRI.Production.Engine.IRevRule
	{
		public virtual extern System.String ConfigName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		public virtual extern System.String ParamKey
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// A null interface argument is passed on as a null pointer. Any failure HRESULT the COM
		/// side returns for it arrives here as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean Validate([In, MarshalAs(UnmanagedType.IUnknown)] System.Object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		public virtual extern System.String Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern System.String GUID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern global::ESRI.Production.Engine.IRevResultEnum LastResults
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Both compatibility checks return a VARIANT_BOOL retval that is converted to bool, with
		/// any nonzero value becoming true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Boolean CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
		public virtual extern System.String CheckTitleString
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// Setting CheckTitleString to null passes a null BSTR. Reading it back yields null,
			// not an empty string, if the COM side returns a null BSTR.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
