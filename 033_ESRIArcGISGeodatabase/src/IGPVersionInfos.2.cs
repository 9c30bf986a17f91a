using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Summary description for IGPVersionInfos.
	/// </summary>
	[ComImport()]
	[Guid("96CD2DFF-41C3-4D2C-9619-0A96E21AE341")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPVersionInfos
	{
		#region Methods

		#region Remove(int):void - Method
        /// <summary>
        ///  Removes the IGPVersionInfo at the specified Index.
        /// </summary>
        /// <param name="Index">The position of the IGPVersionInfo to be removed. Zero-based index.</param>
		void Remove(int Index);
		#endregion Remove(int):void - Method

		#region RemoveAll():void - Method
        /// <summary>
        ///  Removes all IGPVersionInfo references from the IGPVersionInfos collection.
        /// </summary>
		void RemoveAll();
		#endregion RemoveAll():void - Method

		#region Add(IGPVersionInfo):void - Method
        /// <summary>
        ///  Appends one IGPVersionInfo to the end of the IGPVersionInfos collection.
        /// </summary>
        /// <param name="VersionInfo">The IGPVersionInfo to be appended to the IGPVersionInfos collection.</param>
		void Add([In, MarshalAs(UnmanagedType.Interface)]IGPVersionInfo VersionInfo);
		#endregion Add(IGPVersionInfo):void - Method

		#region Insert(int, IGPVersionInfo):void - Method
        /// <summary>
        ///  Inserts an IGPVersionInfo to the IGPVersionInfos collection at the given position.
        /// </summary>
        /// <param name="Index">The index position of where the specified IGPVersionInfo will be inserted. Zero-based index.</param>
        /// <param name="VersionInfo">The IGPVersionInfo to be inserted into the IGPVersionInfos collection.</param>
		void Insert(int Index, [In, MarshalAs(UnmanagedType.Interface)]IGPVersionInfo VersionInfo);
		#endregion Insert(int, IGPVersionInfo):void - Method

		#endregion Methods
	}

}
