using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	#region Interface IGUIDSet
	/// <summary>
	/// Summary description for IGUIDSet.
	/// </summary>
	[ComImport()]
	[Guid("747BDAF1-CAA8-11D2-B2BE-0000F878229E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGUIDSet
	{
		#region Methods

		#region Add(Guid):void - Method
        /// <summary>
        ///  Inserts a new GUID value into the set.
        /// </summary>
        /// <param name="GUID">The GUID value to be added.</param>
		void Add([In] Guid GUID);
		#endregion Add(Guid):void - Method

		#region Delete(Guid):void - Method
        /// <summary>
        ///  Removes the specified GUID from the set.
        /// </summary>
        /// <param name="GUID">The GUID to remove.</param>
		void Delete([In] Guid GUID);
		#endregion Delete(Guid):void - Method

		#region Find(Guid, out bool):void - Method
        /// <summary>
        ///  Searches the GUID set to determine if the specified GUID exists in the GUID set.
        /// </summary>
        /// <param name="GUID">The GUID value to lookup.</param>
        /// <param name="Exists">Returns if <c>true</c>, if the GUID exists, otherwise <c>false</c></param>
		void Find([In] Guid GUID, out bool Exists);
		#endregion Find(Guid, out bool):void - Method

		#region Next(out Guid):void - Method
        /// <summary>
        ///  Allows the caller to iterate through each GUID value in the GUID set.
        /// </summary>
        /// <param name="GUID">The current GUID value in the GUID set.</param>
		void Next(out Guid GUID);
		#endregion Next(out Guid):void - Method

		#region Reset():void - Method
        /// <summary>
        ///  Resets the current GUID set read location to the beginning.
        /// </summary>
		void Reset();
		#endregion Reset():void - Method

		#region Count():int - Method
        /// <summary>
        ///  Retrieves the count of GUID values in the GUID set.
        /// </summary>
        /// <returns>The number of GUIDs in the GUID set.</returns>
		int  Count();
		#endregion Count():int - Method

		#region SetEmpty():void - Method
        /// <summary>
        ///  Clears the GUID set.
        /// </summary>
		void SetEmpty();
		#endregion SetEmpty():void - Method

		#region SetReserve(int):void - Method
        /// <summary>
        ///  Defines how many buckets (rows on a GUID hash) to reserve when calling SetEmpty.
        /// </summary>
        /// <param name="bucketCount">The number of buckets to reserve.</param>
		void SetReserve([In] int bucketCount);
		#endregion SetReserve(int):void - Method

		#endregion Methods
	}
	#endregion
}
