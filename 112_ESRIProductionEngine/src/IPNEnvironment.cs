/*
 * A COM environment interface covering store and cancel, initialize, shutdown and refresh, lookup
 * of a product component by CLSID string or by name, and read-only getters for several PN managers
 * and an extraction query workspace. Only the members declared here take vtable slots, after
 * IUnknown's, in the order written, so their order must match the native interface.
 */
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Typelib file Name: ESRI.PLTS.Framework.Core.COM.dll [version: 1.0]
	/// </summary>
	[
	 ComImport
	,Guid("D8FE9B50-098F-4343-AF64-2C0A9222642E")
	,TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)
	,InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IPNEnvironment : IEnvironment
	{
		void Store();
	
		void Cancel();
	
		/// <summary>
		/// The product environment is passed in as an interface pointer.
		/// </summary>
		void Initialize([In,MarshalAs(UnmanagedType.Interface)]  IProductEnvironment pProductEnvironment);
	
		void Shutdown();
	
		/// <summary>
		/// bRecycle is marshaled as VARIANT_BOOL by default.
		/// </summary>
		void Refresh([In] bool bRecycle);
	
		/// <summary>
		/// Both lookups take a BSTR key and return an IProductComponent wrapper, which is null when
		/// the native side returns no pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IProductComponent FindComponentByCLSID([In,MarshalAs(UnmanagedType.BStr)]  string sComponentCLSID);
	
		[return: MarshalAs(UnmanagedType.Interface)]
		IProductComponent FindComponentByName([In,MarshalAs(UnmanagedType.BStr)]  string sComponentName);
        /// <summary>
        /// Each of these five members is a getter-only slot that returns an interface pointer.
        /// </summary>
        IPNExtractionExclusionManager PNExtractionExclusionManager { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        ESRI.ArcGIS.Geodatabase.IWorkspace PNExtractionQueryWorkspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        IPNClassVersionQueryManager PNClassVersionQueryManager { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        IPNCustomObjectManager PNCustomObjectManager { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        IPNExtractionQueryManager PNExtractionQueryManager { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
