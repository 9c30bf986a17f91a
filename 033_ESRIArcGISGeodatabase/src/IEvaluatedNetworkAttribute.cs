/*
 * Declares the COM interop view of a network attribute whose values come from evaluators, built on
 * INetworkAttribute. The interface is IUnknown-based, so calls go through vtable slots in
 * declaration order. The inherited members are redeclared with new first and the evaluator members
 * follow, and reordering any member would shift every later slot. Evaluators are read and assigned
 * per element type as defaults, or per network source and edge direction.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("AFB92F55-F7E1-4210-B44E-E118AC2D4D99")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEvaluatedNetworkAttribute : INetworkAttribute
	{
		/// <summary>
		/// Redeclared with new so the inherited base members fill the leading vtable slots ahead of
		/// the evaluator members.
		/// </summary>
		[DispId(1610678272)]
		new string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610678274)]
		new int ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678275)]
		new esriNetworkAttributeDataType DataType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610678277)]
		new esriNetworkAttributeUsageType UsageType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610678279)]
		new esriNetworkAttributeUnits Units
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610678281)]
		new IArray Parameters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Refresh();

		[DispId(1610678284)]
		bool UseByDefault
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Exposed to C# as an indexer keyed by element type, so callers write
		/// attribute[elementType]; IndexerName gives the emitted accessor the name IsTimeAware.
		/// </summary>
		[IndexerName("IsTimeAware")]
		[DispId(1610678286)]
		bool this[esriNetworkElementType ElementType]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// C# cannot declare named parameterized properties, so the default-evaluator accessors are
		/// SpecialName methods that callers invoke directly; the setter comes before the getter to
		/// keep vtable order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_DefaultEvaluator([In] esriNetworkElementType ElementType, [In][MarshalAs(UnmanagedType.Interface)] INetworkEvaluator Evaluator);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		INetworkEvaluator get_DefaultEvaluator([In] esriNetworkElementType ElementType);

		/// <summary>
		/// Same accessor pattern keyed by both a network source and an edge direction, so each
		/// direction of a source is addressed separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_Evaluator([In][MarshalAs(UnmanagedType.Interface)] INetworkSource NetworkSource, [In] esriNetworkEdgeDirection Direction, [In][MarshalAs(UnmanagedType.Interface)] INetworkEvaluator Evaluator);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		INetworkEvaluator get_Evaluator([In][MarshalAs(UnmanagedType.Interface)] INetworkSource NetworkSource, [In] esriNetworkEdgeDirection Direction);
	}
}
