using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// This interface inherits IProductEnvironment, but a ComImport interface does not inherit
	/// vtable slots in managed code. Each base member is therefore declared again with "new", in
	/// the same order and with the same marshalling, so the slots line up with the native layout.
	/// Slots for IProductEnvironment's members come first, and any member added only to
	/// IProductLibrary must go after Save. Removing a redeclaration, or changing its order, shifts
	/// every slot after it, and calls then reach the wrong native method. The Guid identifies this
	/// derived interface, not the base one, so a QueryInterface for IProductEnvironment still uses
	/// the base Guid. Callers holding only the base interface reach the same implementation through
	/// that base Guid. The "new" keyword only hides the inherited managed declaration. It does not
	/// change which native method is called.
	/// </summary>
	[Guid("B560B875-6F5D-4B73-A0AF-347AB3E23041")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IProductLibrary : IProductEnvironment
	{

		/// <summary>
		/// Initializes the Product Library.  This includes verifying the required feature classes
		/// and tables exist, as well as, the proper schema is in place.
		/// </summary>
		/// <param name="sOwnerName">[in] An optional user name to qualify all the tables in the Product Library.</param>
		/// <param name="pWorkspace">[in] An ArcInfo workspace that contains the Product Library. The ArcInfo workspace may
		///                               have to have the Product Library schema depending on the optional parameter sBuildSchema passed in.</param>
		new void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sOwnerName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace);

		/// <summary>
		/// Builds a fully qualified table name in the Product Library.
		/// </summary>
		/// <param name="sUnqualifiedTableName">[in] The unqualified table name - this argument should reflect the name used to populate FDOGraphix's table property parameter (e.g. RoadLine, not 'Owner.Roadline').</param>
		/// <returns>Returns a user-qualified table name based on this workspace's user name.</returns>
		[return: MarshalAs(UnmanagedType.BStr)]
		new string BuildQualifiedTableName([In,MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);

		/// <summary>
		/// Determines whether a specified table exists using a fully qualified table name.
		/// </summary>
		/// <param name="sTableName">[in] The fully qualified table name. This name must contain both the name of the owner of the table and the table name itself (For example, admin.roadline).
		///										 The QualifiedTableName property retrieves this name.</param>
		/// <returns>True if the table exists, and false if it does not.</returns>
		new bool TableExists([In,MarshalAs(UnmanagedType.BStr)] string sTableName);

		/// <summary>
		/// Opens a table using a fully qualified table name.
		/// </summary>
		/// <param name="sTableName">[in] The fully qualified table name. This name must contain both the name of the owner of the table and the table name itself (For example, admin.roadline).
		///										 The QualifiedTableName property retrieves this name.</param>
		/// <returns>Returns the opened ESRI_Table object.</returns> 
		[return: MarshalAs(UnmanagedType.Interface)]
		new ITable OpenTable([In,MarshalAs(UnmanagedType.BStr)] string sTableName);

		/// <summary>
		/// Refreshes the work session, which refreshes all of the schema components of the Product Library, plus refreshes
		/// all the table managers like the UDEM and PLTS domain definitions, as well as, the application specific object like names for modified data.
		/// </summary>
		new void Refresh();

		/// <summary>
		/// Returns the IComponent interface representing the PLTS product component with the corresponding CLSID passed in. 
		/// This property is case insensitive - for example 'dlgUDEO.PropertyPage.1' returns the dlgUDEO property page object.
		/// </summary>
		/// <param name="sComponentCLSID">[in] String representing the component name</param>
		/// <returns>IComponent object of the passed in component</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		new IProductComponent FindComponentByCLSID([In,MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);

		/// <summary>
		/// Returns the IComponent object representing the PLTS product component corresponding with the component name passed in.
		/// This property is case insensitive. PLTS component name include the addition of Library and Database by default, 
		/// so for example, 'UDEO' references the default PropertyPage under Framework Library and 'UDEO Database' references 
		/// the property page under Framework Database. 
		/// </summary>
		/// <param name="sComponentName">[in] String representing the component name</param>
		/// <returns>IComponent Object of the passed in component</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		new IProductComponent FindComponentByName([In,MarshalAs(UnmanagedType.BStr)] string sComponentName);

		/// <summary>
		/// Cleans up all the intermediate tables and features from the previous map identification and annotation process.
		/// </summary>
		/// <param name="pTrackCancel">[in] TrackCancel to enable the cancellation of the cleanup operation.</param>
		/// <returns>Array of featureclass names that were not cleaned up, due to lack of privileges or other reasons.</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		new IBSTRArray Cleanup([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		/// <summary>
        /// Called at each time the data model editor is finished, to clear any resources associated with this library.
		/// </summary>
		new void Shutdown();

		/// <summary>
		/// Cancels any pending editing operations. If the session does not have edit privileges or edit privileges are lost,
		/// this property becomes Nothing.
		/// </summary>
		new void Cancel();

		/// <summary>
		/// Explicitly saves any pending editing changes
		/// </summary>
		new void Save();
        IWorkspace Workspace { [return: MarshalAs(UnmanagedType.Interface)] get; }
        void Save([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipMessages);
        IProductionComponentManager ComponentManager { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        ICDBObject CurrentCDBEntry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        IFrameworkExtension Extension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        string Owner { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        ICDBToolVersionManager ToolVersionManager { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        IProductLibraryEventManager ProductLibraryEventManager { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}

}
