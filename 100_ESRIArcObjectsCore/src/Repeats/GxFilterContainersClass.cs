/*
 * Binds a native COM filter to a managed type: new creates the object by its class GUID, and the
 * three IGxObjectFilter checks run as direct calls into it with no managed logic in between.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

	/// <summary>
	/// GxFilterContainersClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "7EB9E472-3A09-489E-9AFB-93AFB1B17881" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterContainersClass : GxFilterContainers, IGxObjectFilter
	{
		#region Methods
		/// <summary>
		/// A failing HRESULT from the native check is raised as an exception, so a false return is
		/// an answer from the object rather than an error signal.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
}
