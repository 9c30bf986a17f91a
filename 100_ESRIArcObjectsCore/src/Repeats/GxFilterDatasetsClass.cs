/*
 * Managed face of a native filter object: construction creates it from the class GUID, and every
 * check in the class runs in native code. The filtering behaviour is therefore set in the COM
 * object, not in this class.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

	/// <summary>
	/// GxFilterDatasetsClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "B9EA9FD9-1AB7-11D3-9F55-00C04F6BC69E" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterDatasetsClass : GxFilterDatasets, IGxObjectFilter
	{
		#region Methods
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		/// <summary>
		/// Because result is both input and output, the caller's starting value reaches the native
		/// code and the value that code leaves replaces it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
}
