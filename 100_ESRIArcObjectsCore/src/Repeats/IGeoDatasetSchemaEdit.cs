using System;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Vtable-bound COM interface: the CanAlterSpatialReference getter, then AlterSpatialReference;
	/// its GUID must not change.
	/// </summary>
	[ComImport]
	[Guid("6B267C02-28CC-11D3-9F67-00C04F6BDF0C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface IGeoDatasetSchemaEdit
	{
		[DispId(1610678272)]
		bool CanAlterSpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Changes the dataset's stored spatial reference in place, as a schema edit.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AlterSpatialReference([In][MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialReference);
	}
}
