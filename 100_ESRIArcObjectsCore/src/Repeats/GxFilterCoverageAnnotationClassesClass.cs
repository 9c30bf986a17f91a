/*
 * Exposes a native filter coclass as a managed class. Creating an instance creates the COM object
 * registered under the GUID attribute, and each filter query passes through to it with the boolean
 * verdict returned unchanged.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

	/// <summary>
	/// GxFilterCoverageAnnotationClassesClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "CAE94A9F-5FBA-11D3-9FBD-00C04F6BC78E" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterCoverageAnnotationClassesClass : GxFilterCoverageAnnotationClasses, IGxObjectFilter
	{
		#region Methods
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		/// <summary>
		/// The item goes across as a COM interface pointer, and the ref result is sent in and
		/// copied back, so give it a meaningful value before calling.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
}
