// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUI
{
	/// <summary>
	/// Creatable COM class whose members are all extern and run in native code.
	/// ClassInterfaceType.None means COM clients reach it only through IItemDef and IItemDefAdmin.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("D277379A-000E-4844-90E7-FD9940F4857B")]
	public class ItemDefClass : IItemDef, IItemDefAdmin
	{
		/// <summary>
		/// ID, Group and SubType can only be set. Values written through IItemDef are read back
		/// through IsGroup and GetCLSID, not through getters.
		/// </summary>
		public virtual extern string ID { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		public virtual extern bool Group { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		public virtual extern int SubType { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsGroup();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Guid GetCLSID();
	}
}
