/*
 * Exposes a native COM class to .NET. All its members are extern calls, so the data behind each
 * property is held in the COM object, not in managed fields. The IItemURI2 properties are explicit
 * implementations, reachable only through a reference cast to IItemURI2, while GetPaths and
 * ReplacePaths are public. Strings cross as BSTRs, and lists of paths cross as IStringArray COM
 * objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("105A7798-3C02-4E2F-B543-F4B3098ACE4E")]
	[ClassInterface(ClassInterfaceType.None)]
	public class MultiPartItemURIClass : 
		IMultiPartItemURI,
		IItemURI,
		IItemURI2,
		IItemPaths,
		MultiPartItemURI
	{
		/// <summary>
		/// Each IItemURI2 property pairs an extern getter with an extern setter. Reads and writes
		/// therefore both go to the native object, with no managed caching.
		/// </summary>
		extern string IItemURI2.Key
		{
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param : In]
			[param : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern string IItemURI2.Tag
		{
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param : In]
			[param : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern string IItemURI2.Group
		{
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param : In]
			[param : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern string IItemURI2.DisplayName
		{
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param : In]
			[param : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern string IItemURI2.ProductName
		{
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param : In]
			[param : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// DateTime carries no MarshalAs attribute, so the runtime's default COM conversion for
		/// DateTime applies, which is the OLE automation DATE format.
		/// </summary>
		extern DateTime IItemURI2.SourceTimeStamp
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param : In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.IStringArray IItemURI2.AuxiliaryPaths
		{
			[return : MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param : In]
			[param : MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetPaths();

		/// <summary>
		/// The old and new paths are passed as two separate IStringArray objects. No managed code
		/// compares their lengths or contents before the native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplacePaths([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);
	}
}
