/*
 * Declares the same property-page members as IComPropertyPage, with four differences: properties
 * come before methods, the property getters carry explicit DispIds, HelpContextID is exposed as an
 * indexer, and an extra Boolean-returning QueryCancel method is added. The vtable layout therefore
 * differs from IComPropertyPage. Because the two interfaces have different GUIDs and no
 * inheritance, an object must implement each one separately for a cast to it to succeed.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.esriSystem;


	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("97AFB06F-5C30-4EB3-A4C9-0327A64246C0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComPropertyPage2
	{
		#region Properties

        string Title { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610678272)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        int Priority { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610678274)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        int Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610678276)] get; }
        int Height { [DispId(1610678277), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// PageSite is write-only here as well, so the page cannot be asked for its site through
        /// this interface.
        /// </summary>
        IComPropertyPageSite PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610678278)] set; }
        bool IsPageDirty { [DispId(1610678279), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		string HelpFile
		 {
			[DispId(1610678280), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// IndexerName makes the compiled accessor get_HelpContextID, matching the COM method name,
		/// while C# callers write page[controlID].
		/// </summary>
		[DispId(1610678281), IndexerName("HelpContextID")]
        int this[[In] int controlID]
		 {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
		}

		#endregion

		#region Methods

        /// <summary>
        /// Activate returns an int tagged OLE_HANDLE in the type library.
        /// </summary>
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
		 [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		 int Activate();
		 [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		 void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet objects);
		 [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		 void Show();
		 [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		 void Hide();
		 [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		 void Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cancel();
		 /// <summary>
		 /// QueryCancel is declared last, so its vtable slot follows Cancel; it returns a Boolean.
		 /// </summary>
		 [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		 bool QueryCancel();

		#endregion
	}
}
