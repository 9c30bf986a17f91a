using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;

#pragma warning disable 1591

namespace ESRI.ArcGIS.DataSourcesRaster
{
	
	
	#region The CoClass URIProductNameFilterClass
	/// <summary>
	/// Represent an COM object of CoClass URIProductNameFilter, with a known set of COM Interfaces and C# classes
	/// Sample declaration and assignment: URIProductNameFilter obj = new URIProductNameFilterClass();
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("227397D1-C518-4EDB-ADDF-A07160AAD029")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class URIProductNameFilterClass : URIProductNameFilter, IItemURIFilter, IURIProductNameFilter
	{
		/// <summary>
		/// This returns a marshaled bool for each item URI; the matching rules sit in the native
		/// object behind IURIProductNameFilter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ApplyFilter([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

        extern bool IItemURIFilter.SupportsOrthorectification { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
	#endregion
}
#pragma warning restore 1591
