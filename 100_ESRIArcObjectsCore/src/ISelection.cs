/*
 * Declares two IUnknown COM interfaces. One builds a feature layer from a name, a flag and two
 * strings. The other describes a palette of items, with counts, lookups by index, grid dimensions
 * and click handling. Calls bind by vtable slot, so members must keep their declared order.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

	[ComImport]
	[Guid("863E18BB-9B3E-4EEE-AC2D-F891E8ED8FD9")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISelectionLayerDefinition
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatureLayer CreateSelectionLayer(
			[In, MarshalAs(UnmanagedType.BStr)] string LayerName,
			[In] bool useCurrentSelection,
			[In, MarshalAs(UnmanagedType.BStr)] string joinTableNames,
			[In, MarshalAs(UnmanagedType.BStr)] string Expression
			);
	}

	[ComImport]
	[Guid("5FDD7101-8E9F-11D1-A1B2-080009B6F22B")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISelectionPalette
	{
		[DispId(1610678272)]
		bool Enabled { get; }

		[DispId(1610678273)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678274)]
		int ItemCount { get; }

		/// <summary>
		/// Bitmap comes back as an int aliased to OLE_HANDLE, and Tooltip comes back as a BSTR that
		/// is converted to a managed string.
		/// </summary>
		void QueryItem(
			[In] int Index,
			[ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] out int Bitmap,
			[MarshalAs(UnmanagedType.BStr)] out string Tooltip
			);

		[DispId(1610678276)]
		int MoreButtonCount { get; }

		void QueryMoreButton(
			[In] int Index,
			[MarshalAs(UnmanagedType.BStr)] out string Tooltip,
			[MarshalAs(UnmanagedType.BStr)] out string Name
			);

		[DispId(1610678278)]
		string Category
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678279)]
		string ShortCutKey
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Each settable property takes two slots, getter then setter, which is why its DispId is
		/// two below the next property's.
		/// </summary>
		[DispId(1610678280)]
		int NumColumns
		{
			get;
			[param: In]
			set;
		}

		[DispId(1610678282)]
		int NumRows
		{
			get;
			[param: In]
			set;
		}

		[DispId(1610678284)]
		int LastSelected
		{
			get;
			[param: In]
			set;
		}

		void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
		void OnClick([In] int Index);
	}
}
