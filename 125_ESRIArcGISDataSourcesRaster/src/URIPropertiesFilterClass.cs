using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;

#pragma warning disable 1591

namespace ESRI.ArcGIS.DataSourcesRaster
{
	
	
	#region The CoClass URIPropertiesFilterClass
	/// <summary>
	/// Represent an COM object of CoClass URIPropertiesFilter, with a known set of COM Interfaces and C# classes
	/// Sample declaration and assignment: URIPropertiesFilter obj = new URIPropertiesFilterClass();
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("AA3E2F92-B23B-427B-8E2A-68C0EECA4DFA")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class URIPropertiesFilterClass : URIPropertiesFilter, IItemURIFilter, IURIPropertiesFilter
	{
		/// <summary>
		/// This has the same signature as the product name filter, so both can be used wherever an
		/// IItemURIFilter is expected.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ApplyFilter([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

        extern bool IItemURIFilter.SupportsOrthorectification { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
	#endregion
}
#pragma warning restore 1591
