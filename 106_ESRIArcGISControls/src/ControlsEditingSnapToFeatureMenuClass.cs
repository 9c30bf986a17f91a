/*
 * Binds a COM class that implements IMenuDef to a creatable .NET type. Through the class's extern
 * InternalCall members, callers read the item count, name and caption and ask for each item's
 * definition.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	
	[ComImport()]
	[Guid("3E28536E-66EB-4812-BD8C-7AE6EA5CCB17")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	
	public class ControlsEditingSnapToFeatureMenuClass : ControlsEditingSnapToFeatureMenu, IMenuDef
	{

		public virtual extern int ItemCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		
		/// <summary>
		/// The caller supplies itemDef and passes it as an interface pointer, so the COM object can
		/// describe the item at pos.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetItemInfo([In] int pos, [MarshalAs(UnmanagedType.Interface), In] IItemDef itemDef);
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
