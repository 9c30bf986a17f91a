namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>Build connectivity rules for junction network sources.</summary>
	/// 
	/// <remarks> Junction connectivity rules enable the user to say which junction source-classified features have connectivity (junction connectivity rules are not needed for simple junctions), how elements attach to each other, and how subtypes differ from each other. The interface is accessed from the IConnectivityRule interface. Attachment Rules appear here (just like Containment Rules) as the IsCategory(esriRuleCategory.esriRuleLinkCategory) returns Yes. The name of the subtype for a junction subtype rule is extracted from IConnectivityRule.ClassName (property of IConnectivityRule).</remarks>
	[ComImport]
	[Guid("F290D9E3-58E5-11D2-AB26-000000000000")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IJunctionConnectivityRule : IConnectivityRule
	{
		/// <summary>Get or set the category to use for storing rule-specific settings (see remarks).</summary>
		/// 
		/// <remarks>The Category property is useful for managing custom connectivity rule settings. For instance, if a 32-bit geodatabase is used to store the rules, then the value of this property can be updated and read to store either a bit-field of custom settings or a Long or even UID value. This can be useful when upgrading the system (to determine what to do) or for special cases. ArcGIS does not use this value.</remarks>
		[DispId(1610678272)]
		int Category
		{
			// MethodImplOptions.InternalCall with ComImport means the runtime dispatches through
			// the COM vtable, so accessor order must match the native interface layout.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			// The setter follows the getter in the vtable; reordering these accessors would call
			// the wrong native slot.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			set;
		}

		/// <summary>Get or set Helpstring.</summary>
		[DispId(1610678274)]
		string Helpstring
		{
			// BStr marshaling makes the runtime allocate and free the COM string for the returned
			// text.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;

			// The value is passed as a BStr, so a null .NET string crosses as a null BSTR.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>This property is not used.</summary>
		[DispId(1610678276)]
		int ID
		{
			// FHidden only hides this accessor from type-library browsers; the vtable slot remains
			// and must stay in place.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In()]
			set;
		}

		/// <summary>Get the rule type.</summary>
		[DispId(1610678278)]
		esriRuleType Type
		{
			// Read-only here, so only a getter occupies this slot after the inherited
			// IConnectivityRule members.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
