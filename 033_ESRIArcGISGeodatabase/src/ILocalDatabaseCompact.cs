namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>Interface for performing compress operations on Local Geodatabase</summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("516C0A6D-8021-11D3-80EB-00C04F686238")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILocalDatabaseCompact
	{
		/// <summary>Compresses the database to reduce its size on disk.</summary>
		/// 
		/// <remarks>Database compression provides a way to physically reduce the size of a Local Geodatabase and improve performance. This is especially useful for databases that have experienced numerous deletions.</remarks>
		/// <param name="Name">The workspace name of the database.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Compact([In()] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName Name);
	}
}
