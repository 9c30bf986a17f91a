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
	/// Because this is a ComImport interface declared as IUnknown-based, the order of members fixes
	/// the vtable slots the native object exposes. Reordering, inserting or removing a member makes
	/// every later call land on the wrong native method, with no compile-time error. The Guid must
	/// match the one registered for the native interface, or the cast from the COM object fails
	/// with E_NOINTERFACE. FNonExtensible means late-bound callers cannot add members at run time,
	/// so the declared set is the whole contract. Strings cross as BSTRs and object parameters as
	/// COM interface pointers, so callers should pass ArcObjects instances rather than managed
	/// wrappers the native side cannot see. Names given to TableExists and OpenTable are expected
	/// in owner-qualified form, which BuildQualifiedTableName produces from a bare name. Cleanup
	/// reports partial failure by returning the names of feature classes it could not clear rather
	/// than by throwing.
	/// </summary>
	[Guid("83FE86F3-501F-4E4C-9463-D6A4C7D37DD3")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IProductEnvironment
	{
		/// <summary>
		/// Initializes the Product Database.  This includes verifying the required feature classes
		/// and tables exist, as well as, the proper schema is in place. If the Product Database doesn't
		/// have the feature dataset and classes and tables the ArcInfo workspace needs to have the schema,
		/// the user can optionally have the framework build the schema or raise an exception.
		/// </summary>
		/// <param name="sOwnerName">[in] An optional user name to qualify all the tables in the Product Database.</param>
		/// <param name="pWorkspace">[in] An ArcInfo workspace that contains the Product Database.  The ArcInfo workspace may
		///                                    have to have the Product Database schema depending on the optional paramter sBuildSchema
		///                                    passed in.</param>
		void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sOwnerName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace);

		/// <summary>
		/// Builds a fully qualified table name in the Product Database.
		/// </summary>
		/// <param name="sUnqualifiedTableName">[in] The unqualified table name - this argument should reflect the name used to populate FDOGraphix's table property parameter (e.g. RoadLine, not 'Owner.Roadline').</param>
		/// <returns>Returns a user-qualified table name based on this workspace's user name.</returns>
		[return: MarshalAs(UnmanagedType.BStr)]
		string BuildQualifiedTableName([In,MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);

		/// <summary>
		/// Determines whether a specified table exists using a fully qualified table name.
		/// </summary>
		/// <param name="sTableName">[in] The fully qualified table name. This name must contain both the name of the owner of the table and the table name itself (For example, admin.roadline).
		///										 The QualifiedTableName property retrieves this name.</param>
		/// <returns>True if the table exists, and false if it does not.</returns>
		bool TableExists([In,MarshalAs(UnmanagedType.BStr)] string sTableName);

		/// <summary>
		/// Opens a table using a fully qualified table name.
		/// </summary>
		/// <param name="sTableName">[in] The fully qualified table name. This name must contain both the name of the owner of the table and the table name itself (For example, admin.roadline).
		///										 The QualifiedTableName property retrieves this name.</param>
		/// <returns>Returns the opened ESRI_Table object.</returns> 
		[return: MarshalAs(UnmanagedType.Interface)]
		ITable OpenTable([In,MarshalAs(UnmanagedType.BStr)] string sTableName);

		/// <summary>
		/// Refreshes the work session, which refreshes all of the schema components of the Product Database, table manager components like the PSAM, UDEM, and PLTS
		/// domain definitions and PLTS application specific objects like user defined operators.
		/// </summary>
		void Refresh();
 
		/// <summary>
		/// Returns the IComponent object representing the PLTS product component with the corresponding CLSID passed in. 
		/// This property is case insensitive - for example 'dlgUDEO.PropertyPage.1' returns the dlgUDEO property page object.
		/// </summary>
		/// <param name="sComponentCLSID">[in] String representing the component name</param>
		/// <returns>IComponent object of the passed in component</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		IProductComponent FindComponentByCLSID([In,MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);

		/// <summary>
		/// Returns the IComponent object representing the PLTS product component corresponding with the name passed in.
		/// This property is case insensitive. PLTS component name include the addition of Library and Database by default, 
		/// so for example, 'UDEO' references the default PropertyPage under Framework Library and 'UDEO Database' references 
		/// the property page under Framework Database. 
		/// </summary>
		/// <param name="sComponentName">[in] String representing the component name</param>
		/// <returns>IComponent Object of the passed in component</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		IProductComponent FindComponentByName([In,MarshalAs(UnmanagedType.BStr)] string sComponentName);

		/// <summary>
		/// Cleans up all the intermediate tables and features from the previous map identification and annotation process.
		/// </summary>
		/// <param name="pTrackCancel">[in] TrackCancel to enable the cancellation of the cleanup operation.</param>
		/// <returns>Array of featureclass names that were not cleaned up, due to lack of privileges or other reasons.</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		IBSTRArray Cleanup([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		/// <summary>
        /// Called at each time the data model editor is finished, to clear any resources associated with this library.
		/// </summary>
		void Shutdown();

		/// <summary>
		/// Cancels any pending editing operations. If the session does not have edit privileges or edit privileges are lost,
		/// this property becomes Nothing.
		/// </summary>
		void Cancel();

		/// <summary>
		/// Explicitly saves any pending editing changes
		/// </summary>
		void Save();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        ESRI.ArcGIS.Geodatabase.IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        string Owner { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}

}
