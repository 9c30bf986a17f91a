/*
 * Wraps a creatable COM catalog filter that answers display, choice and save checks for catalog
 * objects through IGxObjectFilter, all in native code. Each check returns a bool, and the last two
 * also pass a value in and out by ref.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

	/// <summary>
	/// GxFilterBasicTypesClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "52F78821-299B-11D3-9F5B-00C04F6BC69E" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterBasicTypesClass : GxFilterBasicTypes, IGxObjectFilter
	{
		#region Methods
		/// <summary>
		/// Receives the object as an interface pointer and answers only with the bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		/// <summary>
		/// result is read and written: the caller passes an esriDoubleClickResult in and sees the
		/// filter's value on return.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		/// <summary>
		/// objectAlreadyExists comes back from the filter through the ref parameter, alongside the
		/// bool result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
}
