/*
 * Declares the COM view of a dataset: paired capability checks and actions (copy, delete, rename)
 * plus read-only descriptors, with each call forwarded through the object's IUnknown vtable rather
 * than run in managed code. Strings cross as BSTRs and object references as COM interfaces.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("2D04C042-7766-11D0-B77D-00805F7CED21")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDataset
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanCopy();
	
		/// <summary>
		/// Takes both a new name and a destination workspace interface, and the resulting dataset
		/// comes back through the same IDataset interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IDataset Copy([In][MarshalAs(UnmanagedType.BStr)] string copyName, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanDelete();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanRename();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Rename([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Because the interface is IUnknown-based, declaration order fixes each member's vtable
		/// slot, so inserting or reordering members sends every later call to the wrong native
		/// method.
		/// </summary>
		esriDatasetType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		// Members the Carto classes implement explicitly.
		string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

		ESRI.ArcGIS.esriSystem.IName FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	    string Category { get; }
	    IWorkspace Workspace { get; }
        string BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        IEnumDataset Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
