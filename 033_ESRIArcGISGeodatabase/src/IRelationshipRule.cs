/*
 * Binds the COM interface with this GUID. It exposes a relationship rule's settings as properties,
 * and the runtime's COM interop supplies each accessor rather than managed code. The interface
 * extends IRule and redeclares Type with new, so calls through this interface use its own slot for
 * it. Declaration order fixes each accessor's vtable slot, so members must not be reordered,
 * inserted or removed.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[Guid("EB3B2F82-7E5C-11D2-AAB5-00C04FA37B82")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRelationshipRule : IRule
	{
		[DispId(1610678272)]
		int Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}

		/// <summary>
		/// The getter returns a BSTR that interop turns into a managed string. The setter sends the
		/// managed string out as a BSTR.
		/// </summary>
		[DispId(1610678274)]
		string Helpstring
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set;
		}

		[DispId(1610678276)]
		int ID
		{
			// FHidden marks both accessors as hidden in the type library. They stay callable like
			// any other member.
			[MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set;
		}

		/// <summary>
		/// Read-only here. new hides the inherited IRule.Type, so a call through IRelationshipRule
		/// reaches this slot.
		/// </summary>
		[DispId(1610678278)]
		new esriRuleType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

        /// <summary>
        /// These eight properties carry no DispId. Each property's getter and setter take
        /// consecutive vtable slots, in the order written, after Type.
        /// </summary>
        int OriginClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int OriginSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Cardinalities are plain ints for each side. This declaration checks no range, and it
        /// does not check that the minimum is no greater than the maximum.
        /// </summary>
        int OriginMinimumCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int OriginMaximumCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int DestinationClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int DestinationSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int DestinationMinimumCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int DestinationMaximumCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
