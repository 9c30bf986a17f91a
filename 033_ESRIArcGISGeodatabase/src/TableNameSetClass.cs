/*
 * Wraps a native collection that pairs string names with IDatasetName objects. Add takes a name
 * and an IDatasetName, Remove takes only the name, and Find returns an IDatasetName for a name,
 * all through InternalCall to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("54019669-0DC7-4a1b-9583-230185C8BA7E")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class TableNameSetClass : TableNameSet, ITableNameSet
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IDatasetName TableName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDatasetName Find([In][MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
