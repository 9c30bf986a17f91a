using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// GxObjectFactory that creates GxAGSConnection objects from connection files.
	/// </summary>
	[Guid("9B922A82-6E91-41B0-B294-312244B698B4")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxAGSConnectionFactoryClass : GxAGSConnectionFactory, IGxObjectFactory, IGxObjectFactoryFileExtensions
	{
		#region IGxObjectFactory Members

		/// <summary>
		/// Defines whether the given directory has any children handled by this factory.
		/// </summary>
		/// <param name="parentDir">String reference to the connection file's parent directory. </param>
		/// <param name="fileNames">IFileNames implementation containing the connection files. </param>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool HasChildren([In][MarshalAs(UnmanagedType.BStr)] string parentDir, [In][MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);
		/// <summary>
		/// Retrieves the children handled by this factory in the given directory.
		/// </summary>
		/// <param name="parentDir">String reference to the connection file's parent directory</param>
		/// <param name="fileNames">IFileNames implementation containing the connection files</param>
		/// <returns>IEnumGxObject</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumGxObject GetChildren([In][MarshalAs(UnmanagedType.BStr)] string parentDir, [In][MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);
		#endregion

	}
}
