/*
 * Wraps a creatable COM catalog filter whose three checks, for display, choice and saving, are
 * answered by the native object through IGxObjectFilter. Each check returns a bool, and the choice
 * and save checks also pass a value both in and out by ref.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

	/// <summary>
	/// GxFilterAnnotationFeatureClassesClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "02B8C7CB-2D83-11D3-9F9F-00C04F6BC6A5" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterAnnotationFeatureClassesClass : GxFilterAnnotationFeatureClasses, IGxObjectFilter
	{
		#region Methods
		/// <summary>
		/// Takes only the object and returns a bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		/// <summary>
		/// result is both in and out, so the caller supplies an esriDoubleClickResult and reads
		/// back whatever value the filter leaves in it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		/// <summary>
		/// objectAlreadyExists is passed by ref, so its value on return is set by the filter;
		/// newObjectName arrives as a BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
}
