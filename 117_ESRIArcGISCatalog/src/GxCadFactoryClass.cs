/*
 * Exposes a COM object-factory class to managed code. Each method is an extern InternalCall that
 * the runtime forwards to the COM object created from the class Guid, with paths marshalled as
 * BSTRs and results returned as interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// Implementation for the 'esriCatalog.GxCadFactory.1' Interface.
	/// </summary>
    [ComImport]
    [Guid("83EEE9B7-0CB1-11D3-9B35-00C04FA33299")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
	public class GxCadFactoryClass : GxCadFactory, IGxObjectFactory, IGxObjectFactoryMetadata, IGxObjectFactoryFileExtensions
	{
		/// <summary>
		/// HasChildren and GetChildren take the same parentDir and fileNames pair, so a caller can
		/// test first and enumerate only when the answer is true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasChildren([In, MarshalAs(UnmanagedType.BStr)] string parentDir, [In, MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumGxObject GetChildren([In, MarshalAs(UnmanagedType.BStr)] string parentDir, [In, MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);

		/// <summary>
		/// The metadata path crosses as a BSTR, and a single IGxObject interface comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject GetGxObjectFromMetadata([In, MarshalAs(UnmanagedType.BStr)] string metadataPath);
	}
}
