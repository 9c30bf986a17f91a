using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
#if OTHER_VERSION_OF_095_112
	/// <summary>
	/// IProductManager extends IComponent, which is not shown, so the rule on redeclaring members
	/// applies here too. Its slots follow whatever IComponent declares, and the order of ID, Name,
	/// Store, Cancel, Initialize, Shutdown, Refresh, Clear and LastMod fixes the slots after it.
	/// The explicit DispIds matter only to IDispatch callers. They do not change vtable order for
	/// callers that bind to the interface directly. Initialize takes the environment through the
	/// IProductEnvironment interface, so a library or a production database can each be passed,
	/// since both derive from it. The string properties are read-only getters that return BSTRs.
	/// </summary>
	[ComImport, Guid("3C65EBC1-D250-458E-9C93-30AF1ACF022A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IProductManager : IComponent
	{
		/// <summary>
		/// Returns the unique identifier for the Product Manager, which for PLTS is always PM_GUID
		/// </summary>
		[DispId(1610678272)]
		string ID { [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// Returns the name of Product Manager.
		/// </summary>
		[DispId(1610678273)]
		string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// Stores information in the product database - typically called only once for new product databases to setup the product table entries
		///  that are recorded when the product manager is initialized.
		/// </summary>
		void Store();

		/// <summary>
		/// Cancels the session, responding to the ProductWorkSpace cancel operation
		/// </summary>
		void Cancel();

		/// <summary>
		/// Initializes Product Manager to a product environment, which will initialize all the table managers on first initialization of the Product Manager,
		///  but will only rebuild attribute domains on subsequent initializations of the Product Manager. 
		/// </summary>
		/// <param name="pProductEnvironment">[in] Interface to the IProductstantEnvironment, as that object implements IProductEnvironment</param>
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		
		/// <summary>
		/// Cleans up all of the variables and settings used by the Product Manager, which detects any pending edits the table managers might have and saves or cancels
		/// those operations accordingly. Called when PLTS is shut down.
		/// </summary>
		void Shutdown();

		/// <summary>
		/// Refreshes the settings of the Product Manager. 
		/// </summary>
		/// <param name="bRecycle">[in] Boolean to indicate whether Product Manager object caches in the application should also be refreshed</param>
		void Refresh([In] bool bRecycle);

		/// <summary>
		/// Clears the Product Manager of any table managers or settings associated with them; however, this will not remove the dirty table list from the product environment.
		/// </summary>
		void Clear();

		/// <summary>
		/// Stores time and user information about the last time the Product Manager was written, useful in cases where more than one PLTS session is working with a product database.
		/// </summary>
		[DispId(1610743809)]
		string LastMod { [return: MarshalAs(UnmanagedType.BStr)]  get; }
	}
#endif

	/// <summary>
	/// Item takes a zero-based index, so valid values run from 0 up to one less than the number of
	/// managers. FindManagerByCLSID matches on a manager's class id. FindManagerByName instead
	/// matches on the name of a table that a manager owns, not on the manager's own name.
	/// AddCollection copies each member of another collection into this one. This interface does
	/// not define what happens on a duplicate or on a self-add.
	/// </summary>
	[Guid("FCC33F1A-90E7-4C2A-AB02-A5E324FED1B8"), ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IProductManagerCollection
	{

		/// <summary>
		/// Will return an ICDBManager object in the collection of managers
		/// </summary>
		/// <param name="lItem">[in] Integer for a zero-based index of the item in the collection</param>
		/// <returns>ICDBManager interface</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		ICDBManager Item([In] int lItem);

		/// <summary>
		/// Will add an ICDBManager objec to the collection.
		/// </summary>
		/// <param name="pCDBManager">[in] Interface to an ICDBManager, which is implemented by all the PLTS CDBManager classes.</param>
		void Add([In, MarshalAs(UnmanagedType.Interface)] ICDBManager pCDBManager);
		
		/// <summary>
		/// Will add a collection of ICDBManager objects to the collection.
		/// </summary>
		/// <param name="pProductManagerCollection">[in] Interface to another ICCDBManager collection.  The individual ICDBManager objects in the 
		/// passed in collection will be added to the existing ICDBManager collection.</param>
		void AddCollection([In, MarshalAs(UnmanagedType.Interface)] IProductManagerCollection pProductManagerCollection);
		
		/// <summary>
		/// Will return a reference to an ICDBManager object in the collection, but give it's GUID.
		/// </summary>
		/// <param name="sCLSID">[in] String for the unique identifier, used by COM to distinguish one class from another and to create instances of the class.</param>
		/// <returns>Reference to the ICDBManager object that has a matching GUID</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		ICDBManager FindManagerByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sCLSID);

		/// <summary>
		/// FindManagerByName will return a reference to an ICDBManager object in the collection by the name of a table managed by this ICDBManager.
		/// </summary>
		/// <param name="sName">[in] String for the name of a table managed by the ICDBManager.</param>
		/// <returns>Reference to the ICDBManager object that contains this table.</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		ICDBManager FindManagerByName([In, MarshalAs(UnmanagedType.BStr)] string sName);
	}

}
