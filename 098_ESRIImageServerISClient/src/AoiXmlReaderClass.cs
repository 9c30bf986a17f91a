/*
 * Wraps a creatable COM class that enumerates Aoi requests and also offers XML initialization, a
 * property map and a status string. The runtime forwards each extern member to the COM object,
 * which keeps the enumeration position and properties. A caller typically configures it through
 * Init or the property setters, then pulls IRequestAoi items with Next and rewinds with Reset.
 * Property values travel as COM VARIANTs, so they appear as object on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ImageServer.ISGlobal;
namespace ESRI.ImageServer.ISClient
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("2F0265ED-CC00-41DB-A9EE-48CFFCCDCDA4"), ClassInterface(ClassInterfaceType.None)]
	public class AoiXmlReaderClass : AoiXmlReader, IEnumAoi, IXmlInitialize, IPropertyStringMap, IStatusStringSupport
	{
		/// <summary>
		/// Each call returns an interface pointer wrapped as IRequestAoi. The enumeration position
		/// advances inside the COM object, not in managed code.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IRequestAoi Next();
		/// <summary>
		/// Rewinds the enumeration held by the COM object, so a following Next starts again from
		/// the beginning.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.BStr)] string propertiesXml);
		public virtual extern int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The VARIANT result is unwrapped to object, so callers must cast it themselves.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
		/// <summary>
		/// Names are passed as one VARIANT, and the matching values are written to the out VARIANT
		/// by the COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [MarshalAs(UnmanagedType.Struct)] out object values);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAllProperties([MarshalAs(UnmanagedType.Struct)] out object names, [MarshalAs(UnmanagedType.Struct)] out object values);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [In, MarshalAs(UnmanagedType.Struct)] object values);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqualTo([In, MarshalAs(UnmanagedType.Interface)] IPropertyStringMap PropertySet);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
		/// <summary>
		/// Marked Optional, so C# callers may call it without a parent node name.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string ToXmlString([In, Optional, MarshalAs(UnmanagedType.Struct)] object parentNodeName);
		/// <summary>
		/// Read-only from managed code, because only a getter is declared.
		/// </summary>
		public virtual extern string Status
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
