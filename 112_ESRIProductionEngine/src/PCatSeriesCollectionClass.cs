/*
 * Exposes a native, index-based collection of catalog series to .NET. The runtime forwards Count,
 * Entry and Item to the COM object created from the class GUID. Entry returns an element as
 * IPCatEntry, while Item returns it as IPCatSeries.
 */
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[Guid("1b0fa80e-2d6b-492a-97ec-468b9a0f4b2a")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class PCatSeriesCollectionClass : IPCatSeriesCollection, ICDBObjectCollection, IPCatEntryCollection, PCatSeriesCollection
	{
		// Methods
		public virtual extern int Count
		{
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPCatEntry Entry([In] int lIndex);
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPCatSeries Item([In] int lIndex);

		/// <summary>
		/// Count is reachable through both collection interfaces, and each explicit member forwards
		/// to the native object.
		/// </summary>
		extern int ICDBObjectCollection.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int IPCatSeriesCollection.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
		extern IPCatEntry IPCatSeriesCollection.Entry([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ESRI.Production.Engine.IPCatSeries ESRI.Production.Engine.IPCatSeriesCollection.Item(int lIndex);
        /// <summary>
        /// get_Item takes the same index as Item and is also forwarded to the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPCatSeries get_Item(int lIndex);
	}
}
