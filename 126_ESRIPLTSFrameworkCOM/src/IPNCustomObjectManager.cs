/*
 * Declares the native manager for custom objects. It creates one from edit, implementer, instance
 * populator and publisher objects tied to a catalog class, looks them up by UID or by class, lists
 * them and deletes them. The lifecycle members of the base manager are declared again first so
 * that the vtable slots match, and LastMod, IsEditable and Clear come after them.
 */
namespace ESRI.PLTS.Framework.COM
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	/// <summary>
	/// Typelib file Name: ESRI.PLTS.Framework.Core.COM.dll [version: 1.0]
	/// </summary>
	[
	 ComImport
	,Guid("0F3A9D3D-768D-4D5A-AC04-58DEAB26F93B")
	,TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)
	,InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IPNCustomObjectManager : ICDBManager
	{
		[DispId(1610678272)]
		string ID
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		[DispId(1610678273)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		void Store();
	
		void Cancel();
	
		/// <summary>
		/// Takes the product environment as an interface pointer. A failing HRESULT from any member
		/// here surfaces as an exception, because no member keeps its raw signature.
		/// </summary>
		void Initialize([In,MarshalAs(UnmanagedType.Interface)]  IProductEnvironment pProductEnvironment);
	
		void Shutdown();
	
		void Refresh([In] bool bRecycle);
	
		[DispId(1610743808)]
		string LastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		[DispId(1610743809)]
		bool IsEditable
		{
			get;
		}
	
		void Clear();
	
		/// <summary>
		/// The four collaborator objects and the class are passed as interface pointers in this
		/// order.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNCustomObject CreateCustomObject([In,MarshalAs(UnmanagedType.Interface)]  IPNEditObject ipPNEditObject, [In,MarshalAs(UnmanagedType.Interface)]  IPNImplementer ipPNImplementer, [In,MarshalAs(UnmanagedType.Interface)]  IPNInstancePopulator ipPNInstancePopulator, [In,MarshalAs(UnmanagedType.Interface)]  IPNPublisher ipPNPublisher, [In,MarshalAs(UnmanagedType.Interface)]  IPCatClass ipPCatClass);
	
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNCustomObject GetCustomObject([In,MarshalAs(UnmanagedType.Interface)]  UID ipUID);
	
		/// <summary>
		/// Looks up by catalog class instead of by UID, in the same way that
		/// DeleteCustomObjectByClass selects by class.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNCustomObject GetCustomObjectByClass([In,MarshalAs(UnmanagedType.Interface)]  IPCatClass ipPCatClass);
	
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNCustomObjectCollection GetAll();
	
		void DeleteCustomObject([In,MarshalAs(UnmanagedType.Interface)]  IPNCustomObject ipPNCustomObject);
	
		void DeleteCustomObjectByClass([In,MarshalAs(UnmanagedType.Interface)]  IPCatClass ipPCatClass);
	}
}
