/*
 * Declares a COM interface, extending IConnectivityRule, for a rule that ties a from-edge and a
 * to-edge class and subtype to a set of junction class and subtype pairs, one of which is held as
 * the default. Junctions are added one pair at a time with AddJunction. They are tested with
 * ContainsJunction and read back by position, either whole through GetJunctionInfo or as the
 * subtype code alone through get_JunctionSubtypeCode.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("F290D9E2-58E5-11D2-AB26-000000000000"), ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEdgeConnectivityRule : IConnectivityRule
	{
		[DispId(1610678272)]
		int Category
		{
			get;
			[param: In]
			set;
		}

		[DispId(1610678274)]
		string Helpstring
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			set;
		}

		/// <summary>
		/// FHidden hides both ID accessors from type-library browsers, but callers can still use
		/// them.
		/// </summary>
		[DispId(1610678276)]
		int ID
		{
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[param: In]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			set;
		}

		[DispId(1610678278)]
		esriRuleType Type
		{
			get;
		}

		/// <summary>
		/// SpecialName makes this an index-taking getter method rather than a C# indexer.
		/// </summary>
		[SpecialName]
		int get_JunctionSubtypeCode([In] int Index);

		void AddJunction([In] int ClassID, [In] int SubtypeCode);

		bool ContainsJunction([In] int ClassID, [In] int SubtypeCode);

		void GetJunctionInfo([In] int Index, out int ClassID, out int SubtypeCode);

        int DefaultJunctionClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int DefaultJunctionSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int FromEdgeClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int FromEdgeSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int ToEdgeClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int ToEdgeSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
