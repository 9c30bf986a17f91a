/*
 * Wraps a creatable COM class that combines an Aoi processing interface, XML initialization, a
 * string-keyed property map and a status string. Every member is an extern forwarded by the
 * runtime to the COM object. Any state, such as the properties set through SetProperty, is held on
 * that COM object and not in managed fields. Property values cross as COM VARIANTs, so C# callers
 * get and pass them as object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ImageServer.ISGlobal;
namespace ESRI.ImageServer.ISClient
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5E490753-2F67-4D72-BAEF-E9D80BBBAF5C"), ClassInterface(ClassInterfaceType.None)]
	public class AoiProcessorClass : AoiProcessor, IAoiProcessor, IXmlInitialize, IPropertyStringMap, IStatusStringSupport
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Process();
		/// <summary>
		/// The whole configuration is handed over as one BSTR of XML in a single call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.BStr)] string propertiesXml);
		public virtual extern int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The result comes back as a VARIANT unwrapped into object, so callers must cast it to the
		/// expected type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
		/// <summary>
		/// Names go in and values come out as single VARIANTs. The out parameter is filled by the
		/// COM call, not by managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [MarshalAs(UnmanagedType.Struct)] out object values);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAllProperties([MarshalAs(UnmanagedType.Struct)] out object names, [MarshalAs(UnmanagedType.Struct)] out object values);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [In, MarshalAs(UnmanagedType.Struct)] object values);
		/// <summary>
		/// The other map is passed as an interface pointer, so any IPropertyStringMap
		/// implementation can be compared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqualTo([In, MarshalAs(UnmanagedType.Interface)] IPropertyStringMap PropertySet);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
		/// <summary>
		/// The parameter is marked Optional, so C# callers may omit the parent node name.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string ToXmlString([In, Optional, MarshalAs(UnmanagedType.Struct)] object parentNodeName);
		/// <summary>
		/// Only a getter is declared, so the status can be read but never assigned from managed
		/// code.
		/// </summary>
		public virtual extern string Status
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
