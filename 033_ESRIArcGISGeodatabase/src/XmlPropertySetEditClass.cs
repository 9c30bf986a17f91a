/*
 * A COM-imported, creatable class whose methods have no managed body; the runtime forwards each
 * call to the underlying COM object.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("B2676166-2396-11D3-A63E-0008C7D3AE50")]
	[ComImport]
	public class XmlPropertySetEditClass : XmlPropertySetEdit, IXmlPropertySetEdit
	{
		/// <summary>
		/// Name crosses as a BSTR and the result comes back as a VARIANT, so callers receive a
		/// boxed object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In] esriXmlPropertyType propType, [In] esriXmlSetPropertyAction action);
	}
}
