/*
 * Wraps the native Schematic identify-result COM object, which serves as IIdentifyObj,
 * IIdentifyObject and ISchematicIdentifyObject. Each member is an extern stub forwarded through
 * COM interop. It reports its layer, window handle, name and property set, and it can flash on a
 * screen display or show a popup menu.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{
	[ComImport]
	[Guid("6E12F107-69D1-481E-83B4-8E59D0658660")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SchematicSimpleIdentifyObjectClass : SchematicSimpleIdentifyObject,
	IIdentifyObj,
	IIdentifyObject,
	ISchematicIdentifyObject
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanIdentify([In] [MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

		/// <summary>
		/// Read-only; the ComAliasName marks the value as an OLE_HANDLE in the type library while
		/// .NET sees an int.
		/// </summary>
		public virtual extern int hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// Readable and writable, with the value marshalled as a BSTR in both directions.
		/// </summary>
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		public virtual extern ILayer Layer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Flash([In] [MarshalAs(UnmanagedType.Interface)] IScreenDisplay pDisplay);

		/// <summary>
		/// x and y are plain integers giving where the menu appears.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PopUpMenu([In] int x, [In] int y);

		/// <summary>
		/// Readable and writable; the IPropertySet is passed as a COM interface pointer both ways.
		/// </summary>
		public virtual extern IPropertySet PropertySet
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
