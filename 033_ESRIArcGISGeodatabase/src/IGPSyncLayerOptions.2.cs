using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Summary description for IGPSyncLayerOptions.
	/// </summary>
	[ComImport()]
	[Guid("182281C8-6C23-4F93-8125-33C9838C6348")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPSyncLayerOptions
	{
		#region Methods

		#region Remove(int):void - Method
        /// <summary>
        ///  Removes the IGPSyncLayerOption at the specified Index.
        /// </summary>
        /// <param name="Index">The position of the layer to be removed. Zero-based index.</param>
		void Remove(int Index);
		#endregion Remove(int):void - Method

		#region RemoveAll():void - Method
        /// <summary>
        ///  Removes all IGPSyncLayerOption references from the IGPSyncLayerOptions collection.
        /// </summary>
		void RemoveAll();
		#endregion RemoveAll():void - Method

		#region Add(IGPSyncLayerOption):void - Method
        /// <summary>
        ///  Appends one IGPSyncLayerOption to the end of the IGPSyncLayerOptions collection.
        /// </summary>
        /// <param name="layerOption">The IGPSyncLayerOption to be appended to the IGPSyncLayerOptions collection.</param>
		void Add([In, MarshalAs(UnmanagedType.Interface)]IGPSyncLayerOption layerOption);
		#endregion Add(IGPSyncLayerOption):void - Method

		#region Insert(int, IGPSyncLayerOption):void - Method
        /// <summary>
        ///  Inserts an IGPSyncLayerOption to the IGPSyncLayerOptions collection at the given position.
        /// </summary>
        /// <param name="Index">The index position of where the specified layer will be inserted. Zero-based index.</param>
        /// <param name="layerOption">The IGPSyncLayerOption to be inserted into the IGPSyncLayerOptions collection.</param>
		void Insert(int Index, [In, MarshalAs(UnmanagedType.Interface)]IGPSyncLayerOption layerOption);
		#endregion Insert(int, IGPSyncLayerOption):void - Method

		#endregion Methods
	}
}
