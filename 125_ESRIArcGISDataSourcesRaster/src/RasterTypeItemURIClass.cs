/*
 * Exposes a COM coclass, identified by the Guid on the class, as a .NET class whose members have
 * no managed body. Each extern member marked InternalCall is forwarded by the runtime to the
 * matching interface slot of the underlying COM object. Because the class is ComImport,
 * constructing it with new creates that COM object. Failing HRESULTs from it surface as
 * exceptions. Most properties are explicit implementations reachable only through IItemURI2 or
 * IRasterTypeItemURI2 references, while GetPaths and ReplacePaths are public.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	
	[ComImport]
	[Guid("3EF7BE5B-961F-48b2-AF26-439CC2271F57")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]		
	public class RasterTypeItemURIClass : RasterTypeItemURI, IItemURI, IItemURI2, IItemPaths, IRasterTypeItemURI, IRasterTypeItemURI2
	{
		/// <summary>
		/// Key and the other string properties after it marshal as BSTR in both directions, and
		/// being explicit they can only be called through an IItemURI2 reference.
		/// </summary>
		extern string IItemURI2.Key
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IItemURI2.Tag
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IItemURI2.Group
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IItemURI2.DisplayName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IItemURI2.ProductName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// With no MarshalAs, DateTime uses the default COM marshalling as an OLE Automation DATE,
		/// which carries no time zone.
		/// </summary>
		extern DateTime IItemURI2.SourceTimeStamp
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The string array crosses as a COM interface pointer in both the getter and the setter.
		/// </summary>
		extern IStringArray IItemURI2.AuxiliaryPaths
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IStringArray GetPaths();

		/// <summary>
		/// Both arrays travel as interface pointers, and the method returns nothing, so a failing
		/// HRESULT from the COM side reaches the caller only as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] IStringArray pOldPaths, [In, MarshalAs(UnmanagedType.Interface)] IStringArray pNewPaths);

		extern IItemURIArray IRasterTypeItemURI2.Items
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern int IRasterTypeItemURI2.ItemTemplateIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}

    
}
