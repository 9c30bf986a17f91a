/*
 * Wraps a creatable COM coclass whose three extern methods forward through interop to the native
 * object and serve both IIdentifyObj and IIdentifyObject. No managed state is kept.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("F3863A44-2F78-4927-B3B7-60FE2A8E0E29")]
	public class SimpleWMSIdentifyObjectClass : SimpleWMSIdentifyObject, IIdentifyObj, IIdentifyObject
	{
		//Methods
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool CanIdentify([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Flash([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay pDisplay);
        
        /// <summary>
        /// x and y are plain ints passed by value, with no conversion on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void PopUpMenu([In] int x, [In] int y);
    }
}
