/*
 * Declares managed wrappers for COM classes so that .NET code can create them and call them
 * through their interfaces. Each class carries a CLSID in its Guid attribute, and constructing one
 * with new makes the runtime activate the registered COM object. Every extern member forwards to
 * that object and holds no body or state on the managed side. Three classes expose the same
 * IRevRule members for configuration strings, validation and compatibility checks. Two expose
 * regular expression objects that also persist, serialize and clone themselves, and one exposes a
 * config updater. A failed HRESULT from any native call reaches the caller as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// The Guid is the CLSID used at activation, so editing it makes new create a different or
	/// unregistered COM class. ClassInterface None means the runtime generates no class interface,
	/// so callers reach the native object only through the implemented interfaces. Each member's
	/// signature must match its interface, because calls are routed through that interface.
	/// </summary>
	[Guid("037A943A-77EE-4362-AC7B-85497E9B53A5")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class PolygonRingClosedRuleClass : PolygonRingClosedRule, ESRI.Production.Engine.IRevRule
	{
		/// <summary>
		/// Strings cross the boundary as BSTRs in both directions. Each get and each set is a
		/// separate native call, and nothing is cached in the managed object.
		/// </summary>
		public virtual extern string ConfigName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }


		public virtual extern string ParamKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }


		/// <summary>
		/// Any COM object can be passed as the first argument, since it is marshalled as a bare
		/// IUnknown and the native rule decides what it accepts. The config and property set carry
		/// parameters and environment, and the last argument is an error collection the native code
		/// may add to.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Validate([In] [MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

		/// <summary>
		/// Name and GUID declare only getters, so assigning them does not compile.
		/// </summary>
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// Each read asks the native object for a fresh IRevResultEnum reference, so the caller
		/// sees whatever the object holds at the moment of the call.
		/// </summary>
		public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Returns the native object's bool verdict. Any details are left in the error collection
		/// passed as the second argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CompatibleResources([In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

		/// <summary>
		/// Checks an IRevCheckConfig rather than a resource collection, reporting through the same
		/// kind of error collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CompatibleParameters([In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

		/// <summary>
		/// Unlike Name, this string has a setter, so callers can change the title on the native
		/// object.
		/// </summary>
		public virtual extern string CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

	}

	/// <summary>
	/// Matches PolygonRingClosedRuleClass member for member and differs only in CLSID and base
	/// type. If the IRevRule signatures change, all three rule wrappers must change together.
	/// </summary>
	[Guid("2559FB04-6574-454E-B405-4861E66F53D5")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class PolygonSliverRuleClass : PolygonSliverRule, ESRI.Production.Engine.IRevRule
	{
		public virtual extern string ConfigName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }


		public virtual extern string ParamKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }


		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Validate([In] [MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CompatibleResources([In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CompatibleParameters([In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

		public virtual extern string CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

	}

	/// <summary>
	/// Besides its constraint properties, this class implements persistence, XML serialization and
	/// cloning, all served by one native object.
	/// </summary>
	[Guid("3CD34C95-9CBE-4F04-9EA3-0B7BEE90CCE2")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RegularExpressionConstraintClass : RegularExpressionConstraint, IRegularExpressionConstraint, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone
	{
		/// <summary>
		/// IPersist and IPersistStream both declare GetClassID. The public method serves IPersist,
		/// and the explicit implementation below fills the IPersistStream slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		/// <summary>
		/// Because this is declared void, interop consumes the HRESULT. A failure code throws, and
		/// any success code returns normally without being reported.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();

		/// <summary>
		/// Reads the object's state from the stream passed in, the reverse of Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is an int used as a COM BOOL: nonzero asks the object to clear its dirty
		/// state after saving, zero leaves it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size comes back as the 64-bit unsigned struct from esriSystem rather than a ulong,
		/// so callers read it through that struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Serialize and Deserialize are the XML counterparts of Save and Load, both working
		/// through an IXMLSerializeData.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// Returns the copy typed as IClone, so a caller needs a cast to reach the constraint
		/// properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();

		/// <summary>
		/// Copies state from src into this existing object instead of creating a new one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		/// <summary>
		/// IsEqual and IsIdentical are separate native calls, each returning its own verdict on the
		/// other object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
	    /// <summary>
	    /// Field crosses as an interface pointer and Pattern as a BSTR. IgnoreNullValues has no
	    /// MarshalAs, so it uses the default interop bool marshalling.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Geodatabase.IField Field { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	    public virtual extern string Pattern { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
	    public virtual extern bool IgnoreNullValues { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}

	/// <summary>
	/// Has the same persistence and cloning members as the constraint class. It also holds a list
	/// of IRegularExpressionConstraint objects that it applies to rows.
	/// </summary>
	[Guid("1FA6503D-96D2-4BC9-90D6-CAD1EC035079")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RegularExpressionRowHelperClass : RegularExpressionRowHelper, IRegularExpressionRowHelper, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone
	{
		/// <summary>
		/// Adds a constraint and returns an int chosen by the native object. RegularExpressionCount
		/// reports the size of the same list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int AddRegularExpression([In] [MarshalAs(UnmanagedType.Interface)] IRegularExpressionConstraint ipConstraint);

		/// <summary>
		/// Returns the matches for one IRow as an IEnumBSTR, so callers walk the strings with that
		/// enumerator rather than receiving an array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IEnumBSTR GetMatchesFromRow([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow ipRow);

		/// <summary>
		/// Looks up a stored constraint by an int index. The valid range is decided by the native
		/// object and is paired with RegularExpressionCount.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IRegularExpressionConstraint GetRegularExpression([In] int lIndex);

		/// <summary>
		/// Returns nothing, so any problems with the stored expressions can reach the caller only
		/// through the error collection passed in, or as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ValidateRegularExpressions([In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipErrorCollection);

		/// <summary>
		/// Each persistence and clone member below forwards the same way as in
		/// RegularExpressionConstraintClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
	    /// <summary>
	    /// Getter only. Each read is a native call, so the value tracks additions made through
	    /// AddRegularExpression on the same object.
	    /// </summary>
	    public virtual extern int RegularExpressionCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// A third IRevRule wrapper with the same members as the polygon rule classes and its own
	/// CLSID.
	/// </summary>
	[Guid("E9F4BA60-58DC-4198-BE3B-9BD8D4DCD148")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RegularExpressionRuleClass : RegularExpressionRule, ESRI.Production.Engine.IRevRule
	{
		/// <summary>
		/// Same BSTR marshalling and per-call behaviour as ConfigName in the other rule wrappers.
		/// </summary>
		public virtual extern string ConfigName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }


		public virtual extern string ParamKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }


		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Validate([In] [MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CompatibleResources([In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CompatibleParameters([In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);

		public virtual extern string CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

	}

	/// <summary>
	/// Implements only IRevCheckConfigUpdater, so this wrapper offers no validation members of its
	/// own.
	/// </summary>
	[Guid("52B0F129-4D60-42F1-A93E-A4102CA277CC")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RevAdjacentVertexZChangeCheckClass : RevAdjacentVertexZChangeCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Takes an old configuration as a property set and an existing IRevCheckConfig, both
		/// marked In. Since it returns nothing, any result reaches the caller only through the
		/// objects passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Update_9_2_ToCurrent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
	}
}
