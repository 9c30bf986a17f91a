// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesGDB
{
	/// <summary>
	/// Creatable COM class that joins IDataServerManager (ServerName, DataServerClass, Connect and
	/// Disconnect) with GetFileProperties from IDataServerManagerAdmin. All members are extern
	/// InternalCall stubs that the runtime forwards to the COM object.
	/// </summary>
	[Guid("08BF4678-583B-4E34-B5DA-020441483772")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class DataServerManagerClass : DataServerManager, IDataServerManagerAdmin
	{
		/// <summary>
		/// Both the getter and the setter marshal ServerName as a BSTR.
		/// </summary>
		public virtual extern string ServerName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		public virtual extern esriGeodatabaseServerClassType DataServerClass { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();

		/// <summary>
		/// Returns six values through out parameters: four strings, plus the data and log file
		/// sizes as ints. Callers must supply a variable for each one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetFileProperties([In, MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] out string attachRules, [MarshalAs(UnmanagedType.BStr)] out string dataFileName, out int dataFileSize, [MarshalAs(UnmanagedType.BStr)] out string logFileName, [MarshalAs(UnmanagedType.BStr)] out string collation, out int logFileSize);
	}
}
